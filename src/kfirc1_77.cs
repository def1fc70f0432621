/*
 * Configures KfirC1_77 as a direct subclass of liqp5wia that repeats KfirC1's engine tables and
 * most constants instead of inheriting them. Its constructor assigns fields and builds the
 * altitude, thrust and secondary tables. It fills four AIM-9H positions with matching angles and
 * two gun positions, and also sets qc22upk8, qf3b757h and dc1rb396. As in KfirC1, s26cx4f4 runs
 * before the tables are filled and z97v5tp2 runs last, after both thrust tables have been scaled.
 */
using ValleRa.k3xs0is5;
using ValleRa.Math;

public class KfirC1_77:ValleRa.liqp5wia
{
    public KfirC1_77()
    {
        w9o5ef07=true;
        w644g5m0="KfirC1_77";
        wnm1rm5c="Kfir C.1";
        t88om52o=vw7djewh.ISRAEL;
        pec09tgt=1977;
        uw0oe8z6=1984;
        b14l5e81=1;
        q41brd93=true;
        yl51ks39=true;
        dlv52w2o=0.4;
        sy6vzg0w=2.0;
        l5oxt2u5=2.0;
        u08123kp=180.0;
        cewt4ou1=3003.0;
        d20sgjj3=0.84;
        iy42w682=20.5;
        kz1s43f5=4.0;
        hj4820gu="loading_kfirc2";
        c54v95fv=8.95;
        zata875b="The Kfir in 1977 is re-designated Kfir C.1 and upgraded with additional missile pylons.";
        u6gg61o8=7199.8;
        eis4v7kn=2525.9;
        k476psbn=53813.5;
        a7bc92r2=6815.3;
        z9h739y0=61988.1;
        v0841a62=34.84;
        z7q8kjgf=8.27;
        fe1c96fk=5.46;
        bx3qi928=6.7;
        vib415n6=386.06;
        hgm65956=2.3;
        bz3hv6ow=0.98;
        x5rg5839=17803.4;
        q79928iu=2.5108;
        r0woeqkg=0.0134;
        ji2hb9ge=0.008;
        o6zflzr3=-8.1887;
        xw1dte8r=-0.2703;
        b23w402q=-0.4212;
        p8219wey=-0.0712;
        n23cp5l8=-0.1708;
        qq373n7n=0.0264;
        pnh5m62g=0.1028;
        u6414h5l=-0.0015;
        mw08l9bb=-1.0351;
        // This is computed from the fe1c96fk assigned above, giving -5.46 × 0.18 = -0.9828,
        // whereas KfirC1 writes the literal -1.1422.
        xbg47mzc=-fe1c96fk*0.18;
        cl3v62d3=27.58;
        r4im22i9=253.75;
        lk2762l7=245.63;
        double[] engineMachFactors=new double[24]
        {
            1.0,1.0,1.0,1.0,1.0,1.0,1.005,1.018,1.031,1.056,
            1.069,1.702,1.668,1.633,1.615,1.585,1.554,1.524,1.497,1.475,
            1.454,1.417,1.382,1.348
        };
        j9164xrl=true;
        ca0k58i7=79623.2;
        q47x15ar=52889.4;
        double[] altitudeFactors=new double[32]
        {
            1.0,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,
            0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,
            0.275,0.249,0.227,0.206,0.187,0.17,0.154,0.14,0.127,0.115,
            0.105,0.0
        };
        double[] afterburnerThrustByMach=new double[25]
        {
            1.0,0.979,0.972,0.979,1.0,1.035,1.084,1.149,1.23,1.329,
            1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.48,
            3.782,4.069,4.335,4.571,0.0
        };
        double[] thrustByMach=new double[25]
        {
            1.0,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,
            1.231,1.305,1.382,1.463,1.545,1.626,1.701,1.77,1.827,1.868,
            1.889,1.884,1.849,1.814,0.0
        };
        fopq9a98=-0.1746;
        jh44dx59=0.0127;
        double secondTableStart=0.0;
        double secondTableStep=0.1;
        double[] secondTable=new double[24]
        {
            1.283,1.266,1.213,1.124,1.0,0.985,0.978,0.963,0.963,0.978,
            0.97,0.844,0.733,0.637,0.556,0.496,0.444,0.4,0.378,0.341,
            0.326,0.312,0.298,0.285
        };
        nca458y5=new string[1]{"AIM-9H"};
        // The 4 in o420678x matches the four positions and four angles below, which are paired by
        // index.
        o420678x=new int[1]{4};
        i2trl4yd=new Vector3D[4]
        {
            new Vector3D(-3.07,-2.28,-0.89),
            new Vector3D(3.07,-2.28,-0.89),
            new Vector3D(-2.153,-1.02,-1.04),
            new Vector3D(2.153,-1.02,-1.04)
        };
        // The second pair gets a third angle component of ±5.0, opposite in sign to its x position
        // of ∓2.153.
        g5yjt8xa=new Angles3D[4]
        {
            new Angles3D(0.0,-3.0,0.0),
            new Angles3D(0.0,-3.0,0.0),
            new Angles3D(0.0,-3.0,5.0),
            new Angles3D(0.0,-3.0,-5.0)
        };
        t1476ma0=new string[1]{"30MM_DEFA552"};
        nouh0rv0=new int[1]{2};
        t8v54ea1=new Vector3D[2]
        {
            new Vector3D(-0.66,2.35,-0.51),
            new Vector3D(0.66,2.35,-0.51)
        };
        thm4500b=250;
        j852qetk="EL-2001B";
        tgw8k0vg=true;
        yu79l45l=2;
        // Among the classes shown, only this one assigns qc22upk8, qf3b757h and dc1rb396.
        qc22upk8=6;
        qf3b757h=new Vector3D(0.08,-4.99,-0.72);
        dc1rb396=new Vector3D(9.66,0.0,-2.59);
        w3p02u07=new Vector3D(4.035,-3.557,-0.484);
        r5urwj9y=new Vector3D[1]{new Vector3D(0.0,-6.09,-0.0)};
        s26cx4f4();
        am6xis38(engineMachFactors);
        bl7i5f38.Set(secondTableStep,secondTableStart,secondTable,false);
        u44n9482.Set(609.6,0.0,altitudeFactors,false);
        m67fu56b.Set(0.1,0.0,afterburnerThrustByMach,false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1,0.0,thrustByMach,false);
        // Each entry is scaled by q47x15ar, so index 10 becomes 1.231 × 52889.4 ≈ 65106.85;
        // z97v5tp2 then runs on the finished tables.
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
    }

}
