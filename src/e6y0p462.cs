/*
 * Builds a complete configuration on ValleRa.liqp5wia by writing constants into inherited fields
 * and then loading local coefficient tables into the object's table members. The steps run in a
 * fixed order: scalars and arrays first, then s26cx4f4, then am6xis38 with table_1, then Set on
 * four tables (two of which are scaled by MultiplyValues), and z97v5tp2 last. t55219u1 derives
 * from this class and edits these arrays only after this constructor has finished.
 */
using System;

public class e6y0p462 : ValleRa.liqp5wia
{
    public e6y0p462()
    {
        this.w9o5ef07 = false;
        this.w644g5m0 = "MirageF1C";
        this.wnm1rm5c = "Mirage F1C";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.FRANCE;
        this.pec09tgt = 1974;
        this.uw0oe8z6 = 1977;
        this.b14l5e81 = 1;
        this.vcechw35 = true;
        this.he5pui85 = 0.8;
        this.b6xk7y6t = 6.0;
        this.dlv52w2o = 0.4;
        this.sy6vzg0w = 1d;
        this.l5oxt2u5 = 2d;
        this.u08123kp = 180d;
        this.cewt4ou1 = 2002d;
        this.d20sgjj3 = 1.01;
        this.r976kzbt = "MirageF1C_75";
        this.iy42w682 = 21d;
        this.kz1s43f5 = 4d;
        this.hj4820gu = "loading_mirage3e";
        this.c54v95fv = 8.663;
        this.zata875b = "The Mirage F1C is a lightweight multirole successor to the Mirage III/5.";
        this.u6gg61o8 = 7400d;
        this.eis4v7kn = 3476;
        this.k476psbn = 78225.4;
        this.a7bc92r2 = 5757.2;
        this.z9h739y0 = 71602.4;
        this.v0841a62 = 25d;
        this.z7q8kjgf = 8.4;
        this.fe1c96fk = 3.49;
        this.bx3qi928 = 7.2;
        this.vib415n6 = 360.32;
        this.hgm65956 = 2.2;
        this.bz3hv6ow = 0.980;
        this.x5rg5839 = 16764d;
        this.uti9697r = 15849.6;
        this.ec747z2c = -0.0694;
        this.q79928iu = 4.2204;
        this.r0woeqkg = 0.0209;
        this.o6zflzr3 = -31.7031;
        this.xw1dte8r = -3.3303;
        this.b23w402q = -0.7376;
        this.p8219wey = -0.0016;
        this.n23cp5l8 = -0.2507;
        this.qq373n7n = 0.0395;
        this.pnh5m62g = 0.0531;
        this.u6414h5l = 0.0063;
        this.mw08l9bb = -1.2521;
        this.f14vv8c9 = 0.786;
        this.w18mf0k5 = 0.23;
        this.cl3v62d3 = 26.33;
        this.r4im22i9 = 240d;
        this.lk2762l7 = 236.2;
        this.sod85zl8 = 2;
		
        // table_1 holds 24 factors for am6xis38. They stay at 1 for the first six entries and jump
        // from 1.015 to 2.174 between the tenth and eleventh entries.
        var table_1 = new double[] { 1d,1d,1d,1d,1d,1d,0.997,1.006,1.016,1.015,2.174,2.259,
            2.306,2.343,2.329,2.306,2.254,2.185,2.125,2.070,2.015,1.962,1.914,1.867};

        this.j9164xrl = true;
        
        // These two scale factors must be assigned above the MultiplyValues calls further down,
        // because those calls read them.
        this.ca0k58i7 = 70216.4;
        this.q47x15ar = 49042.5;
        
        // table_2 has 31 entries falling from 1 to a final 0. With 609.6 as the first Set argument
        // (the slot v30ya258 fills from primary_mach_step), the last entry lands at 30 × 609.6 =
        // 18288.
        var table_2 = new double[] {1,	0.952,	0.906,	0.860,	0.816,	0.773,	0.731,	0.691,	0.652,	0.614,
            0.578,	0.543,	0.509,	0.477,	0.446,	0.416,	0.388,	0.358,	0.327,	0.297,	0.271,	0.246,
            0.224,	0.204,	0.186,	0.170,	0.154,	0.140,	0.127,	0.115,	0};

        // table_3 and table_4 each have 25 entries that start at 1 and end at 0. They hold ratios
        // that become absolute values only after MultiplyValues.
        var table_3 = new double[] {1d,0.979,0.972,0.979,1d,1.035,1.084,1.149,1.230,1.329,
            1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.480,3.782,4.069,4.335,4.571,0d};

        var table_4 = new double[] {1d,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.160,1.231,
            1.305,1.382,1.463,1.545,1.626,1.701,1.77,1.827,1.868,1.889,1.884,1.849,1.814,0d};

        // These 24 coefficients fall from 1 to 0.775 and hold 0.775 from the eleventh entry on.
        // They are paired with a 0.1 step and zero offset in the dohq5x42.Set call.
        double primary_aoa_sim_change_on_input = 0.1;
        var table_a_sim_coef = new double[] { 1,1,1,1,1,0.998,0.981,0.959,0.934,0.934,0.775,0.775,0.775,0.775,
            0.775,0.775,0.775,0.775,0.775,0.775,0.775,0.775,0.775,0.775 };

        double primary_carpet_offset = 0;
        double primary_provided_aoa_change = 0.1;
        // The value 1 sits at the fifth entry, with entries above 1 before it and below 1 after
        // it, down to 0.187 at the end.
        var table_aoa_change_coef = new double[] { 1.091,1.085,1.069,1.040,1,0.994,0.992,0.981,0.971,0.967,
            0.950,0.804,0.645,0.530,0.441,0.374,0.315,0.274,0.241,0.213,0.202,0.197,0.191,0.187 };

        // o420678x has one entry per name in nca458y5, and its values 2 + 1 = 3 match the three
        // positions in i2trl4yd and the three angle sets in g5yjt8xa. Positions 0 and 1 mirror
        // each other at x = ±4.425, and position 2 lies on x = 0.
        this.nca458y5 = new string[] {"R550", "R530"};
        this.o420678x = new int[] {2, 1};
        this.i2trl4yd = new ValleRa.Math.Vector3D[3];
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-4.425, -2.386, 0.031);
        this.i2trl4yd[1] = new ValleRa.Math.Vector3D(4.425, -2.386, 0.031);
        this.i2trl4yd[2] = new ValleRa.Math.Vector3D(0, 0.233, -1.227);
        this.g5yjt8xa = new ValleRa.Math.Angles3D[3];
        this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, 0, 0);
        this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, 0, 0);
        this.g5yjt8xa[2] = new ValleRa.Math.Angles3D(0, -1, 0);
        // The single t1476ma0 name pairs with the 2 in nouh0rv0 and with the two t8v54ea1 points,
        // which are mirrored at x = ±0.293.
        this.t1476ma0 = new string[1];
        this.t1476ma0[0] = "30MM_DEFA553";
        this.nouh0rv0 = new int[1];
        this.nouh0rv0[0] = 2;
        this.t8v54ea1 = new ValleRa.Math.Vector3D[2];
        this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.293, 2.205, -0.662);
        this.t8v54ea1[1] = new ValleRa.Math.Vector3D(0.293, 2.205, -0.662);
        this.thm4500b = 270;
        this.j852qetk = "Cyrano IV";
        this.oub5v74f = 37000d;
        this.w3p02u07 = new ValleRa.Math.Vector3D(4.212, -3.373, 0.028);
		
        this.r5urwj9y = new ValleRa.Math.Vector3D[1];
        this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0d, -6.02, 0d);
		
        // s26cx4f4 runs only after every scalar and array above is assigned, and am6xis38 gets
        // table_1 next. The Set calls follow, and z97v5tp2 runs last, once all tables are filled.
        this.s26cx4f4();
        this.am6xis38(table_1);
		
        this.dohq5x42.Set(primary_aoa_sim_change_on_input, primary_carpet_offset, table_a_sim_coef, false);
        this.bl7i5f38.Set(primary_provided_aoa_change, primary_carpet_offset, table_aoa_change_coef, false);
        this.u44n9482.Set(609.6, 0, table_2, false);
        this.m67fu56b.Set(0.1, 0, table_3, false);
        // Scaling follows Set, so each ratio becomes an absolute value: the leading 1 becomes
        // 70216.4, the peak 4.571 becomes about 320959, and the trailing 0 stays 0.
        this.m67fu56b.MultiplyValues(ca0k58i7);
        this.r7y7k55s.Set(0.1, 0, table_4, false);
        // Likewise, table_4's largest ratio of 1.889 becomes 1.889 × 49042.5 ≈ 92641.
        this.r7y7k55s.MultiplyValues(q47x15ar);
        this.z97v5tp2();
    }
}
