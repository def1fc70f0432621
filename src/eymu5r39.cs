/*
 * Builds a full configuration on ValleRa.liqp5wia in the same order as its sibling base classes.
 * It sets constant scalars, then the name, count, position and angle arrays, then runs s26cx4f4
 * and am6xis38 with table_1, then Set on four tables with two MultiplyValues scalings, and
 * z97v5tp2 last. fqq79mo2, ip43tl78 and ork0j8d7 derive from it and overwrite parts of this state
 * after it is fully built.
 */
using System;

public class eymu5r39 : ValleRa.liqp5wia
{
    public eymu5r39()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage3E";
        this.wnm1rm5c = "Mirage IIIE";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.FRANCE;
        this.pec09tgt = 1964;
        this.uw0oe8z6 = 1974;
        this.b14l5e81 = 1;
        this.vcechw35 = true;
        this.dlv52w2o = 0.4;
        this.sy6vzg0w = 1d;
        this.l5oxt2u5 = 2d;
        this.u08123kp = 180d;
        this.cewt4ou1 = 2002d;
        this.d20sgjj3 = 1.01;
        this.iy42w682 = 21d;
        this.kz1s43f5 = 4d;
        this.hj4820gu = "loading_mirage3e";
        this.c54v95fv = 8.43;
        this.zata875b = "The Mirage IIIE is a strike-fighter version of the Mirage with improved avionics.";
        this.u6gg61o8 = 7050d;
        this.eis4v7kn = 2122.5;
        this.k476psbn = 56170.2;
        this.a7bc92r2 = 6576.9;
        this.z9h739y0 = 62859.9;
        this.v0841a62 = 34.84;
        this.z7q8kjgf = 8.22;
        this.fe1c96fk = 5.46;
        this.bx3qi928 = 6.7;
        this.vib415n6 = 386.06;
        this.hgm65956 = 2.2;
        this.bz3hv6ow = 0.980;
        this.x5rg5839 = 17700d;
        this.uti9697r = 14630.4;
        this.ec747z2c = 0d;
        this.q79928iu = 2.4858;
        this.r0woeqkg = 0.0133;
        this.o6zflzr3 = -7.8353;
        this.xw1dte8r = -0.2512;
        this.b23w402q = -0.4217;
        this.p8219wey = -0.0712;
        this.n23cp5l8 = -0.1692;
        this.qq373n7n = 0.0264;
        this.pnh5m62g = 0.0628;
        this.u6414h5l = -0.0011;
        this.mw08l9bb = -1.0391;
        this.f14vv8c9 = 0.585;
        this.w18mf0k5 = 0.15;
        this.cl3v62d3 = 27.58;
        this.r4im22i9 = 231.85;
        this.lk2762l7 = 190.13;
		
        // table_1 is 24 factors for am6xis38. It is flat at 1 for six entries and jumps from 1.027
        // to 1.818 between the tenth and eleventh entries.
        var table_1 = new double[] {1d,1d,1d,1d,1d,1d,1.003,1.015,1.027,1.027,1.818,1.844,1.863,1.888,
            1.858,1.832,1.808,1.777,1.747,1.721,1.695,1.652,1.612,1.572};
        this.j9164xrl = true;
        
        // table_2 has 33 entries, two more than the e6y0p462 version, so with the 609.6 step
        // passed to Set its final 0 lands at 32 × 609.6 = 19507.2.
        var table_2 = new double[] {1,	0.952,	0.906,	0.860,	0.816,	0.773,	0.731,	0.691,	0.652,	0.614,
            0.578,	0.543,	0.509,	0.477,	0.444,	0.406,	0.372,	0.339,	0.309,	0.281,	0.256,	0.234,
            0.213,	0.194,	0.177,	0.162,	0.148,	0.136,	0.125,	0.115,	0.105,	0.096,	0};

        // These scale factors must stay above the MultiplyValues calls below that read them.
        this.ca0k58i7 = 58841.1;
        this.q47x15ar = 42168.6;

        var table_3 = new double[] {1d,0.979,0.972,0.979,1d,1.035,1.084,1.149,1.230,1.329,
            1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.480,3.782,4.069,4.335,4.571,0d};

        var table_4 = new double[] {1d,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.160,1.231,
            1.305,1.382,1.463,1.545,1.626,1.701,1.77,1.827,1.868,1.889,1.884,1.849,1.814,0d};

        // Only bl7i5f38 is filled from these locals. Unlike e6y0p462, this constructor makes no
        // dohq5x42.Set call.
        double secondary_carpet_offset = 0;
        double secondary_aoa_sim_change_on_input = 0.1;
        // These 24 ratios equal 1 at the fifth entry, sit above 1 before it and fall to 0.285 by
        // the end.
        var table_laser_1 = new double[] {1.281,1.264,1.212,1.123,1d,0.985,0.978,0.963,0.963,0.978,0.970,0.844,
            0.733,0.637,0.556,0.496,0.444,0.400,0.378,0.341,0.326,0.312,0.298,0.285};
        // The counts {2, 1} sum to 3, matching the three positions and three angle sets. The outer
        // two positions mirror at x = ±3.07, and all three angles share −3 as their middle
        // component. ork0j8d7 later rewrites only entries 0 and 1, while fqq79mo2 and ip43tl78
        // replace these arrays with one-entry versions.
        this.nca458y5 = new string[] {"AIM-9B", "R530"};
        this.o420678x = new int[] {2, 1};
        this.i2trl4yd = new ValleRa.Math.Vector3D[3];
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.07, -2.28, -0.89);
        this.i2trl4yd[1] = new ValleRa.Math.Vector3D(3.07, -2.28, -0.89);
        this.i2trl4yd[2] = new ValleRa.Math.Vector3D(0, -0.97, -1.1);
        this.g5yjt8xa = new ValleRa.Math.Angles3D[3];
        this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -3, 0);
        this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, -3, 0);
        this.g5yjt8xa[2] = new ValleRa.Math.Angles3D(0, -3, 0);
        this.t1476ma0 = new string[1];
        this.t1476ma0[0] = "30MM_DEFA552";
        this.nouh0rv0 = new int[1];
        this.nouh0rv0[0] = 2;
        // The two points, mirrored at x = ±0.66, go with the single t1476ma0 name and the count 2
        // in nouh0rv0.
        this.t8v54ea1 = new ValleRa.Math.Vector3D[2];
        this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.66, 2.35, -0.51);
        this.t8v54ea1[1] = new ValleRa.Math.Vector3D(0.66, 2.35, -0.51);
        this.thm4500b = 250;
        this.j852qetk = "Cyrano II";
        this.oub5v74f = 23500;
        this.yu79l45l = 2;
        this.w3p02u07 = new ValleRa.Math.Vector3D(4.035, -3.557, -0.484);
		
        this.r5urwj9y = new ValleRa.Math.Vector3D[1];
        this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0d, -6.09, -0d);
		
        // The build order is s26cx4f4, am6xis38(table_1), the Set calls, then z97v5tp2 once every
        // table holds data.
        this.s26cx4f4();
        this.am6xis38(table_1);
		
        this.bl7i5f38.Set(secondary_aoa_sim_change_on_input, secondary_carpet_offset, table_laser_1, false);
        this.u44n9482.Set(609.6, 0, table_2, false);
        this.m67fu56b.Set(0.1, 0, table_3, false);
        // With ca0k58i7 = 58841.1, table_3's peak ratio of 4.571 becomes about 268963 while the
        // trailing 0 stays 0. table_4 peaks at 1.889 × 42168.6 ≈ 79656.
        this.m67fu56b.MultiplyValues(ca0k58i7);
        this.r7y7k55s.Set(0.1, 0, table_4, false);
        this.r7y7k55s.MultiplyValues(q47x15ar);
        this.z97v5tp2();
    }
}
