/*
 * Builds a complete configuration on ValleRa.liqp5wia in the same pattern as the other base
 * classes, with some differences. j9164xrl is false, only q47x15ar serves as a scale factor,
 * dohq5x42 gets a four-entry table, and a new Table1D is created for ue842w53. m0vh4f7x derives
 * from it.
 */
using System;

public class v30ya258 : ValleRa.liqp5wia
{
    public v30ya258()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "MystereIVA";
        this.wnm1rm5c = "Mystère IVA";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.FRANCE;
        this.pec09tgt = 1955;
        this.uw0oe8z6 = 1965;
        this.b14l5e81 = 1;
        this.dlv52w2o = 0.2;
        this.sy6vzg0w = 2d;
        this.l5oxt2u5 = 2d;
        this.u08123kp = 120d;
        this.cewt4ou1 = 990d;
        this.d20sgjj3 = 1.16;
        this.iy42w682 = 20.5;
        this.kz1s43f5 = 4d;
        this.hj4820gu = "loading_mystere";
        this.c54v95fv = 7.55;
        this.zata875b = "The Mystère IVA is a French transonic fighter-bomber.";
        this.u6gg61o8 = 5874.1;
        this.eis4v7kn = 1660;
        this.k476psbn = 22967.7;
        this.a7bc92r2 = 13575d;
        this.z9h739y0 = 30698d;
        this.v0841a62 = 32.01;
        this.z7q8kjgf = 11.12;
        this.fe1c96fk = 3.07;
        this.bx3qi928 = 7.33;
        this.vib415n6 = 308.85;
        this.hgm65956 = 0.93;
        this.bz3hv6ow = 0.93;
        this.x5rg5839 = 15240d;
        this.ec747z2c = -0.0206;
        this.q79928iu = 4.3353;
        this.r0woeqkg = 0.0132;
        this.o6zflzr3 = -10.3855;
        this.xw1dte8r = -2.9405;
        this.b23w402q = -0.6313;
        this.p8219wey = -0.0687;
        this.n23cp5l8 = -0.31;
        this.qq373n7n = 0.0209;
        this.pnh5m62g = 0.1663;
        this.u6414h5l = -0.0164;
        this.mw08l9bb = -0.7512;
        this.f14vv8c9 = 0.55;
        this.w18mf0k5 = 0.18;
        this.cl3v62d3 = 20.56;
        this.r4im22i9 = 177.57;
        this.lk2762l7 = 177.12;
		
        // table_1 has 13 factors and jumps from 1 to 3.672 between the tenth and eleventh entries.
        var table_1 = new double[] {1d,1d,1d,1d,1d,1d,0.983,0.993,1,1,3.672,3.98,3.985};
        this.j9164xrl = false;
        this.q47x15ar = 34318d;
        
        // table_2 has 28 entries ending in 0, so with the 609.6 step its final entry is at 27 ×
        // 609.6 = 16459.2.
        var table_2 = new double[] {1,	0.952,	0.906,	0.860,	0.816,	0.773,	0.731,	0.691,	0.652,	0.614,
            0.578,	0.543,	0.509,	0.477,	0.446,	0.416,	0.388,	0.361,	0.335,	0.281,	0.236,	0.196,	0.162,
            0.132,	0.107,	0.085,	0.066,	0};

        // This 12-entry table_3 goes to r7y7k55s, and after scaling by q47x15ar its peak of 1.024
        // becomes about 35141.6.
        var table_3 = new double[] {1d,0.966,0.932,0.898,0.883,0.883,0.893,0.912,0.941,0.976,1.024,0};

        // Going by the local names, dohq5x42 covers 0.85 to 1.0 in 0.05 steps: 1 at 0.85, 0.917 at
        // 0.90, 0.667 at 0.95 and 0 at 1.0.
        double primary_mach_step = 0.05;
        double primary_mach_start = 0.850;
        var table_primary_mach = new double[] {1d,0.917,0.667,0};
        double secondary_carpet_offset = 0;
        double secondary_aoa_sim_change_on_input = 0.1;
        // These 13 ratios equal 1 at the fifth entry and drop to 0.630 at the eleventh.
        var table_laser_1 = new double[] {1.256,1.240,1.192,1.113,1d,0.985,0.978,0.963,0.963,0.978,0.630,0.548,0.476};
        // This table has 28 entries, the same length and 609.6 step as table_2. It stays near
        // 0.92, then falls to 0.518 and a final 0.
        var table_laser_2 = new double[] {0.908,0.914,0.915,0.916,0.917,0.919,0.920,0.921,0.922,0.923,0.924,0.925,
            0.926,0.926,0.927,0.928,0.928,0.929,0.929,0.922,0.915,0.907,0.518,0.518,0.518,0.518,0.518,0};

        // ue842w53 gets a fresh Table1D before its Set call, whereas the other tables are filled
        // on instances this constructor does not create.
        this.ue842w53 = new ValleRa.Math.Table1D();
        this.ue842w53.Set(609.6, 0, table_laser_2, false);
        this.t1476ma0 = new string[1];
        this.t1476ma0[0] = "30MM_DEFA552";
        this.nouh0rv0 = new int[1];
        this.nouh0rv0[0] = 2;
        // Two points mirrored at x = ±0.5 pair with the count 2 in nouh0rv0. No name, count,
        // position or angle arrays are assigned here.
        this.t8v54ea1 = new ValleRa.Math.Vector3D[2];
        this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.5, 3.23, -0.52);
        this.t8v54ea1[1] = new ValleRa.Math.Vector3D(0.5, 3.23, -0.52);
        this.thm4500b = 300;
        this.w3p02u07 = new ValleRa.Math.Vector3D(5.532, -4.18, -0.535);
		
        this.r5urwj9y = new ValleRa.Math.Vector3D[1];
        this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0d, -6.1, -0d);
        
        // s26cx4f4, am6xis38(table_1), the Set calls and z97v5tp2 keep the same order as in the
        // other base classes.
        this.s26cx4f4();
        this.am6xis38(table_1);
		
        this.dohq5x42.Set(primary_mach_step, primary_mach_start, table_primary_mach, false);
        this.bl7i5f38.Set(secondary_aoa_sim_change_on_input, secondary_carpet_offset, table_laser_1, false);
        this.u44n9482.Set(609.6, 0, table_2, false);
        this.r7y7k55s.Set(0.1, 0, table_3, false);
        this.r7y7k55s.MultiplyValues(q47x15ar);
        this.z97v5tp2();
    }
}
