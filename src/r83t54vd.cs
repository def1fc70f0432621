/*
 * Builds a complete configuration directly on ValleRa.liqp5wia in the same sequence as eymu5r39:
 * constant scalars and arrays, then s26cx4f4, am6xis38(table_1), Set on four tables with two
 * MultiplyValues scalings, and z97v5tp2 last. js5mj9tm, kq0lr833 and nqh66e59 derive from it and
 * edit or null its arrays afterwards.
 */
using System;

public class r83t54vd : ValleRa.liqp5wia
{
    public r83t54vd()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage5F";
        this.wnm1rm5c = "Mirage 5F";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.FRANCE;
        this.pec09tgt = 1972;
        this.uw0oe8z6 = 1974;
        this.b14l5e81 = 1;
        this.q41brd93 = true;
        this.c6729364 = false;
        this.dlv52w2o = 0.4;
        this.sy6vzg0w = 1d;
        this.l5oxt2u5 = 2d;
        this.u08123kp = 240d;
        this.cewt4ou1 = 3003d;
        this.d20sgjj3 = 1.01;
        this.iy42w682 = 21d;
        this.kz1s43f5 = 4d;
        this.hj4820gu = "loading_mirage5ba";
        this.c54v95fv = 9.13;
        this.zata875b = "The Mirage 5F is a simplified strike-fighter version of the Mirage with no radar.";
        this.u6gg61o8 = 6586.3;
        this.eis4v7kn = 2656;
        this.k476psbn = 52475.7;
        this.a7bc92r2 = 6144.4;
        this.z9h739y0 = 58725.4;
        this.v0841a62 = 34.84;
        this.z7q8kjgf = 8.22;
        this.fe1c96fk = 5.46;
        this.bx3qi928 = 6.7;
        this.vib415n6 = 386.06;
        this.hgm65956 = 2.211;
        this.bz3hv6ow = 0.980;
        this.x5rg5839 = 16093.4;
        this.uti9697r = 14630.4;
        this.ec747z2c = 0d;
        this.q79928iu = 2.4858;
        this.r0woeqkg = 0.0134;
        this.o6zflzr3 = -7.44;
        this.xw1dte8r = -0.2535;
        this.b23w402q = -0.4217;
        this.p8219wey = -0.0712;
        this.n23cp5l8 = -0.1692;
        this.qq373n7n = 0.0264;
        this.pnh5m62g = 0.0724;
        this.u6414h5l = -0.0011;
        this.mw08l9bb = -1.0738;
        this.f14vv8c9 = 0.585;
        this.w18mf0k5 = 0.15;
        this.cl3v62d3 = 27.58;
        this.r4im22i9 = 224.18;
        this.lk2762l7 = 183.84;
		
        // table_1 holds 24 factors for am6xis38. It is flat at 1 for six entries and jumps from
        // 1.029 to 1.707 between the tenth and eleventh entries.
        var table_1 = new double[] {1d,1d,1d,1d,1d,1d,1.005,1.017,1.029,1.029,1.707,1.714,1.680,1.644,1.626,
            1.595,1.564,1.534,1.507,1.484,1.463,1.426,1.391,1.356};
        this.j9164xrl = true;
        // Both scale factors must precede the MultiplyValues calls that read them.
        this.ca0k58i7 = 62760d;
        this.q47x15ar = 41973.4;
        
        // table_2 has 30 entries ending in 0. With the 609.6 step given to Set, the last entry
        // sits at 29 × 609.6 = 17678.4.
        var table_2 = new double[] {1,	0.952,	0.906,	0.860,	0.816,	0.773,	0.731,	0.691,	0.652,	0.614,
            0.578,	0.541,	0.495,	0.454,	0.417,	0.381,	0.349,	0.319,	0.291,	0.265,	0.241,	0.219,
            0.2,	0.183,	0.167,	0.152,	0.139,	0.128,	0.117,	0};

        // table_3 and table_4 hold the same values as in eymu5r39 and e6y0p462, so the difference
        // between classes comes only from ca0k58i7 and q47x15ar.
        var table_3 = new double[] {1d,0.979,0.972,0.979,1d,1.035,1.084,1.149,1.230,1.329,
            1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.480,3.782,4.069,4.335,4.571,0d};

        var table_4 = new double[] {1d,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.160,1.231,
            1.305,1.382,1.463,1.545,1.626,1.701,1.77,1.827,1.868,1.889,1.884,1.849,1.814,0d};

        double secondary_carpet_offset = 0;
        double secondary_aoa_sim_change_on_input = 0.1;
        var table_laser_1 = new double[] {1.281,1.264,1.212,1.123,1d,0.985,0.978,0.963,0.963,0.978,0.970,0.844,
            0.733,0.637,0.556,0.496,0.444,0.400,0.378,0.341,0.326,0.312,0.298,0.285};
        // One name with count 2 matches the two positions mirrored at x = ±3.07 and the two angle
        // sets. nqh66e59 later rewrites both entries, and kq0lr833 sets all four arrays to null.
        this.nca458y5 = new string[] {"AIM-9B"};
        this.o420678x = new int[] {2};
        this.i2trl4yd = new ValleRa.Math.Vector3D[2];
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.07, -2.28, -0.89);
        this.i2trl4yd[1] = new ValleRa.Math.Vector3D(3.07, -2.28, -0.89);
        this.g5yjt8xa = new ValleRa.Math.Angles3D[2];
        this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -3, 0);
        this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, -3, 0);
        this.t1476ma0 = new string[1];
        this.t1476ma0[0] = "30MM_DEFA552";
        this.nouh0rv0 = new int[1];
        this.nouh0rv0[0] = 2;
        // Two points mirrored at x = ±0.66 pair with the count 2 in nouh0rv0.
        this.t8v54ea1 = new ValleRa.Math.Vector3D[2];
        this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.66, 2.35, -0.51);
        this.t8v54ea1[1] = new ValleRa.Math.Vector3D(0.66, 2.35, -0.51);
        this.thm4500b = 250;
        this.yu79l45l = 2;
        this.w3p02u07 = new ValleRa.Math.Vector3D(4.035, -3.557, -0.484);
		
        this.r5urwj9y = new ValleRa.Math.Vector3D[1];
        this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0d, -6.09, -0d);
        
        // The build order matches the other base classes, with z97v5tp2 running last, after every
        // table is set.
        this.s26cx4f4();
        this.am6xis38(table_1);
		
        this.bl7i5f38.Set(secondary_aoa_sim_change_on_input, secondary_carpet_offset, table_laser_1, false);
        this.u44n9482.Set(609.6, 0, table_2, false);
        this.m67fu56b.Set(0.1, 0, table_3, false);
        // With ca0k58i7 = 62760, the peak ratio of 4.571 becomes 286875.96. table_4's 1.889
        // becomes 1.889 × 41973.4 ≈ 79288.
        this.m67fu56b.MultiplyValues(ca0k58i7);
        this.r7y7k55s.Set(0.1, 0, table_4, false);
        this.r7y7k55s.MultiplyValues(q47x15ar);
        this.z97v5tp2();
    }
}
