/*
 * Sets up J6C by assigning constants to fields inherited from liqp5wia and then filling lookup
 * tables from local arrays. The constructor has a fixed order. Scalar fields come first, then
 * s26cx4f4 and am6xis38. Next come the Set calls and the two MultiplyValues scalings, and z97v5tp2
 * runs last. Each Set receives a step, a start and the values, so with step 0.1 from 0.0 the entry
 * at index 10 falls at 1.0.
 */
using ValleRa.k3xs0is5;
using ValleRa.Math;

public class J6C:ValleRa.liqp5wia
{
    public J6C()
    {
        w644g5m0="J-6C";
        wnm1rm5c="J-6III 'Farmer-C'";
        t88om52o=vw7djewh.CHINA;
        pec09tgt=1956;
        uw0oe8z6=1965;
        b14l5e81=3;
        u08123kp=150.0;
        cewt4ou1=895.8;
        d20sgjj3=0.94;
        iy42w682=18.0;
        kz1s43f5=4.0;
        c54v95fv=7.29;
        zata875b="The J-6III is an improved Chinese copy of the MiG-19S.";
        u6gg61o8=5760.0;
        eis4v7kn=1687.0;
        k476psbn=21974.3;
        a7bc92r2=8253.0;
        z9h739y0=36184.6;
        v0841a62=25.16;
        z7q8kjgf=9.0;
        fe1c96fk=2.96;
        bx3qi928=8.0;
        vib415n6=305.56;
        hgm65956=1.45;
        bz3hv6ow=0.98;
        x5rg5839=17900.0;
        q79928iu=3.556;
        r0woeqkg=0.0176;
        ji2hb9ge=0.0086;
        o6zflzr3=-12.7754;
        xw1dte8r=-3.664;
        b23w402q=-0.4676;
        p8219wey=-0.0321;
        n23cp5l8=-0.2451;
        qq373n7n=0.0182;
        pnh5m62g=0.3736;
        u6414h5l=-0.0236;
        mw08l9bb=-0.5296;
        // This reads fe1c96fk, so it must stay below that field's assignment; here it gives -2.96
        // × 0.2 = -0.592.
        xbg47mzc=-fe1c96fk*0.2;
        dlv52w2o=0.3;
        sy6vzg0w=2.0;
        l5oxt2u5=2.0;
        cl3v62d3=22.9;
        r4im22i9=319.4;
        lk2762l7=205.89;
        double[] engineMachFactors=new double[16]
        {
            1.0,1.0,1.0,1.0,1.0,1.0,0.986,0.999,1.011,1.011,
            4.443,4.324,4.538,4.621,4.674,4.685
        };
        // In every class shown, j9164xrl is true exactly where m67fu56b is filled from
        // afterburnerThrustByMach and ca0k58i7 is assigned.
        j9164xrl=true;
        ca0k58i7=73589.2;
        q47x15ar=58840.0;
        // There are 32 entries on a 609.6 step from 0.0, so the closing 0.0 sits at 31 × 609.6 =
        // 18897.6.
        double[] altitudeFactors=new double[32]
        {
            1.0,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,
            0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,
            0.275,0.249,0.227,0.206,0.187,0.17,0.154,0.14,0.127,0.115,
            0.105,0.0
        };
        double[] afterburnerThrustByMach=new double[17]
        {
            1.0,0.979,0.972,0.979,1.0,1.035,1.084,1.149,1.23,1.329,
            1.448,1.581,1.734,1.908,2.105,2.328,0.0
        };
        // The 17 entries span 0.0 to 1.6 at step 0.1, one point past the 16 engineMachFactors, and
        // the last entry is 0.0.
        double[] thrustByMach=new double[17]
        {
            1.0,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,
            1.231,1.305,1.382,1.463,1.545,1.626,0.0
        };
        fopq9a98=-0.2844;
        double firstTableStart=0.0;
        double firstTableStep=0.1;
        double[] firstTable=new double[16]
        {
            1.0,1.0,1.0,1.0,1.0,1.0,1.0,0.989,0.972,0.972,
            0.955,0.955,0.955,0.955,0.955,0.955
        };
        jh44dx59=0.0299;
        double secondTableStart=0.0;
        double secondTableStep=0.1;
        double[] secondTable=new double[16]
        {
            1.278,1.261,1.209,1.122,1.0,0.985,0.978,0.963,0.963,0.978,
            0.319,0.278,0.241,0.21,0.183,0.163
        };
        // Each of these arrays holds one entry, and the 3 in nouh0rv0 matches the three vectors in
        // t8v54ea1.
        t1476ma0=new string[1]{"30MM_TYPE301"};
        nouh0rv0=new int[1]{3};
        thm4500b=201;
        j9ecd25u=false;
        t8v54ea1=new Vector3D[3]
        {
            new Vector3D(0.34,5.23,-0.48),
            new Vector3D(-0.9,3.91,-0.07),
            new Vector3D(0.9,3.91,-0.07)
        };
        yu79l45l=1;
        w3p02u07=new Vector3D(4.276,-3.276,-0.229);
        r5urwj9y=new Vector3D[2]
        {
            new Vector3D(-0.34,-4.87,0.073),
            new Vector3D(0.34,-4.87,0.073)
        };
        kj78n291=true;
        // s26cx4f4 runs before any table is filled, and z97v5tp2 runs only after every table has
        // been set and scaled.
        s26cx4f4();
        am6xis38(engineMachFactors);
        dohq5x42.Set(firstTableStep,firstTableStart,firstTable,false);
        bl7i5f38.Set(secondTableStep,secondTableStart,secondTable,false);
        u44n9482.Set(609.6,0.0,altitudeFactors,false);
        m67fu56b.Set(0.1,0.0,afterburnerThrustByMach,false);
        // This scales every entry in place by ca0k58i7, so that field must be assigned first;
        // index 10 becomes 1.448 × 73589.2 ≈ 106557.16.
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1,0.0,thrustByMach,false);
        // Index 10 here becomes 1.231 × 58840 = 72432.04.
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
    }

}
