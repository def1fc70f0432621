/*
 * Defines Hunter6 and Hunter9, which are each configured in full by their own constructor, plus
 * subclasses that only replace a few identifying fields and flags. Both base constructors follow
 * the same sequence. Scalar fields are set first, then s26cx4f4 and am6xis38 run, then the Set
 * calls on the table objects, then the scaling of r7y7k55s by q47x15ar, with z97v5tp2 last. A
 * subclass constructor runs only after its base constructor has finished that whole sequence. Its
 * assignments therefore overwrite field values but leave the tables already built untouched, and
 * nothing here runs s26cx4f4 or z97v5tp2 again.
 */
using ValleRa.k3xs0is5;
using ValleRa.Math;

public class Hunter6 : ValleRa.liqp5wia
{
    public Hunter6()
    {
        w9o5ef07=true;
        w644g5m0="Hunter6";
        wnm1rm5c="Hunter F.6";
        t88om52o=vw7djewh.RAF;
        pec09tgt=1956;
        uw0oe8z6=1963;
        b14l5e81=2;
        dlv52w2o=0.3;
        sy6vzg0w=2.0;
        l5oxt2u5=2.0;
        u08123kp=150.0;
        cewt4ou1=1397.2;
        d20sgjj3=0.86;
        iy42w682=21.5;
        kz1s43f5=4.0;
        c54v95fv=8.3;
        hj4820gu="loading_hunter6";
        zata875b="The Hunter F.6 is a version of the Hunter with more powerful engine and improved wings.";
        u6gg61o8=6291.4;
        eis4v7kn=1369;
        k476psbn=44834;
        a7bc92r2=11715.1;
        z9h739y0=62835.3;
        v0841a62=32.42;
        z7q8kjgf=10.26;
        fe1c96fk=3.44;
        bx3qi928=7;
        vib415n6=319.14;
        hgm65956=0.94;
        bz3hv6ow=0.94;
        x5rg5839=15697.2;
        ec747z2c=0.1152;
        q79928iu=3.9482;
        r0woeqkg=0.0123;
        o6zflzr3=-14.4341;
        xw1dte8r=-3.5782;
        b23w402q=-0.4186;
        p8219wey=-0.0491;
        n23cp5l8=-0.269;
        qq373n7n=0.0288;
        pnh5m62g=0.168;
        u6414h5l=-0.021;
        mw08l9bb=-1.2037;
        f14vv8c9=0.602;
        w18mf0k5=0.25;
        cl3v62d3=16.31;
        r4im22i9=281.09;
        lk2762l7=205.89;
        double[] engineMachFactors=new double[13]{1.0,1.0,1.0,1.0,1.0,1.0,0.984,0.993,1.001,1.001,3.572,3.611,3.635};
        // Unlike the classes that set this flag true, neither Hunter constructor assigns ca0k58i7
        // or fills m67fu56b.
        j9164xrl=false;
        q47x15ar=44704.6;
        // There are 29 entries on a 609.6 step, and the table reaches 0.0 at 28 × 609.6 = 17068.8.
        double[] altitudeFactors=new double[29]
        {
            1.0,0.952,0.906,0.86,0.816,0.773,0.713,0.656,0.603,0.554,
            0.508,0.465,0.425,0.388,0.354,0.323,0.294,0.268,0.244,0.222,
            0.204,0.187,0.168,0.14,0.115,0.093,0.075,0.059,0.0
        };
        // With only 12 entries this table stops at 1.1 on a 0.1 step, while the 13-entry tables
        // stop at 1.2; after scaling, index 10 is 1.231 × 44704.6 ≈ 55031.36.
        double[] thrustByMach=new double[12]
        {
            1.0,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,
            1.231,0.0
        };
        double firstTableStart=0.0;
        double firstTableStep=0.1;
        double[] firstTable=new double[13]{1.0,1.0,1.0,1.0,1.0,0.989,0.974,0.957,0.935,0.935,0.748,0.729,0.729};
        double secondTableStart=0.0;
        double secondTableStep=0.1;
        double[] secondTable=new double[13]{1.268,1.251,1.201,1.118,1.0,0.985,0.978,0.963,0.963,0.978,0.609,0.53,0.46};
        // This curve shares the 29-point grid of altitudeFactors. It stays near 0.94 for most
        // points and drops to 0.0 only at the last one.
        double[] altitudeCurve=new double[29]
        {
            0.938,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,
            0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,
            0.94,0.94,0.94,0.939,0.929,0.918,0.903,0.693,0.0
        };
        // ue842w53 is the only table these constructors allocate themselves; the other table
        // fields are used as objects that already exist, so this allocation must come before its
        // Set call.
        ue842w53=new Table1D();
        ue842w53.Set(609.6,0.0,altitudeCurve,false);
        t1476ma0=new string[1]{"30MM_ADEN4"};
        nouh0rv0=new int[1]{4};
        // The four vectors form two pairs mirrored in x, matching the 4 in nouh0rv0.
        t8v54ea1=new Vector3D[4]
        {
            new Vector3D(-0.24,4.39,-0.41),
            new Vector3D(0.24,4.39,-0.41),
            new Vector3D(-0.37,3.97,-0.37),
            new Vector3D(0.37,3.97,-0.37)
        };
        thm4500b=600;
        j852qetk="ARI 5820";
        tgw8k0vg=true;
        w3p02u07=new Vector3D(5.117,-3.603,-0.261);
        r5urwj9y=new Vector3D[1]{new Vector3D(0.0,-7.64,0.0)};
        s26cx4f4();
        am6xis38(engineMachFactors);
        dohq5x42.Set(firstTableStep,firstTableStart,firstTable,false);
        bl7i5f38.Set(secondTableStep,secondTableStart,secondTable,false);
        u44n9482.Set(609.6,0.0,altitudeFactors,false);
        r7y7k55s.Set(0.1,0.0,thrustByMach,false);
        // This must follow the q47x15ar assignment because it reads that value when scaling every
        // entry in place.
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
    }

}

/// <summary>
/// Only identity fields and flags change here; all numeric data and tables come from the Hunter6
/// constructor, which has already run.
/// </summary>
public class Hunter6IQ:Hunter6
{
    public Hunter6IQ()
    {
        w9o5ef07=true;
        w644g5m0="Hunter6_IQ";
        t88om52o=vw7djewh.IRAQ;
        pec09tgt=1957;
        uw0oe8z6=1967;
        b14l5e81=1;
        tu82j2rp=true;
        zata875b="The Hunter F.6 is the first transonic jet fighter exported to Iraq.";
    }
}

/// <summary>
/// This also sets q41brd93, which neither Hunter6 nor Hunter6IQ assigns.
/// </summary>
public class Hunter6JO:Hunter6
{
    public Hunter6JO()
    {
        w9o5ef07=true;
        w644g5m0="Hunter6_JO";
        t88om52o=vw7djewh.JORDAN;
        pec09tgt=1958;
        uw0oe8z6=1967;
        b14l5e81=2;
        q41brd93=true;
        tu82j2rp=true;
        zata875b="The Hunter F.6 is the first transonic jet fighter exported to Jordan.";
    }
}

/// <summary>
/// uw0oe8z6 is pushed later than in the other Hunter6 subclasses, and the tables stay as Hunter6
/// built them.
/// </summary>
public class Hunter6LB:Hunter6
{
    public Hunter6LB()
    {
        w9o5ef07=true;
        w644g5m0="Hunter6_LB";
        t88om52o=vw7djewh.LEBANON;
        pec09tgt=1959;
        uw0oe8z6=1991;
        b14l5e81=1;
        q41brd93=true;
        tu82j2rp=true;
        zata875b="The Hunter F.6 is the first transonic jet fighter exported to Lebanon.";
    }
}

/// <summary>
/// Hunter9 is declared further down, which C# permits; the wnm1rm5c assigned here replaces the one
/// Hunter9 sets.
/// </summary>
public class Hunter70:Hunter9
{
    public Hunter70()
    {
        w9o5ef07=true;
        w644g5m0="Hunter70";
        wnm1rm5c="Hunter FGA.70";
        t88om52o=vw7djewh.LEBANON;
        pec09tgt=1965;
        uw0oe8z6=1976;
        b14l5e81=1;
        q41brd93=true;
        zata875b="The Hunter FGA.70 is a version of the ground-attack Hunter FGA.9 for Lebanon.";
    }
}

/// <summary>
/// Like Hunter70, this changes only identity fields on top of the full Hunter9 setup.
/// </summary>
public class Hunter73:Hunter9
{
    public Hunter73()
    {
        w9o5ef07=true;
        w644g5m0="Hunter73";
        wnm1rm5c="Hunter FGA.73";
        t88om52o=vw7djewh.JORDAN;
        pec09tgt=1967;
        uw0oe8z6=1975;
        b14l5e81=1;
        q41brd93=true;
        zata875b="The Hunter FGA.73 is the ex-RAF F.6 updated to the ground-attack Hunter FGA.9 standard for Jordan.";
    }
}

/// <summary>
/// Hunter9 repeats Hunter6's layout instead of inheriting it. It differs in values such as
/// u08123kp, cewt4ou1, q47x15ar, o6zflzr3 and some table entries, so any change to data the two
/// share has to be made in both constructors.
/// </summary>
public class Hunter9:ValleRa.liqp5wia
{
    public Hunter9()
    {
        w9o5ef07=true;
        w644g5m0="Hunter9";
        wnm1rm5c="Hunter FGA.9";
        t88om52o=vw7djewh.RAF;
        pec09tgt=1960;
        uw0oe8z6=1969;
        b14l5e81=2;
        q41brd93=true;
        dlv52w2o=0.3;
        sy6vzg0w=2.0;
        l5oxt2u5=2.0;
        u08123kp=180.0;
        cewt4ou1=2305.2;
        d20sgjj3=0.88;
        iy42w682=21.5;
        kz1s43f5=4.0;
        c54v95fv=8.3;
        hj4820gu="loading_hunter9";
        zata875b="The Hunter FGA.9 is a fighter-bomber version of the Hunter F.6.";
        u6gg61o8=6590.8;
        eis4v7kn=1369;
        k476psbn=46967.6;
        a7bc92r2=12272.6;
        z9h739y0=65825.6;
        v0841a62=32.42;
        z7q8kjgf=10.26;
        fe1c96fk=3.44;
        bx3qi928=7;
        vib415n6=319.14;
        hgm65956=0.94;
        bz3hv6ow=0.94;
        x5rg5839=15697.2;
        ec747z2c=0.1142;
        q79928iu=3.9482;
        r0woeqkg=0.0123;
        o6zflzr3=-15.1556;
        xw1dte8r=-3.5782;
        b23w402q=-0.4186;
        p8219wey=-0.0491;
        n23cp5l8=-0.269;
        qq373n7n=0.0288;
        pnh5m62g=0.168;
        u6414h5l=-0.021;
        mw08l9bb=-1.2301;
        f14vv8c9=0.602;
        w18mf0k5=0.25;
        cl3v62d3=16.31;
        r4im22i9=281.09;
        lk2762l7=205.89;
        double[] engineMachFactors=new double[13]{1.0,1.0,1.0,1.0,1.0,1.0,0.984,0.993,1.001,1.001,3.572,3.611,3.635};
        j9164xrl=false;
        // After r7y7k55s is scaled below, index 10 is 1.231 × 45189.5 ≈ 55628.27.
        q47x15ar=45189.5;
        double[] altitudeFactors=new double[29]
        {
            1.0,0.952,0.906,0.86,0.816,0.773,0.713,0.656,0.603,0.553,
            0.507,0.464,0.425,0.388,0.354,0.323,0.294,0.268,0.245,0.223,
            0.205,0.189,0.168,0.14,0.115,0.093,0.075,0.059,0.0
        };
        double[] thrustByMach=new double[12]
        {
            1.0,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,
            1.231,0.0
        };
        double firstTableStart=0.0;
        double firstTableStep=0.1;
        double[] firstTable=new double[13]{1.0,1.0,1.0,1.0,1.0,0.991,0.975,0.958,0.937,0.937,0.749,0.73,0.73};
        double secondTableStart=0.0;
        double secondTableStep=0.1;
        double[] secondTable=new double[13]{1.268,1.251,1.201,1.118,1.0,0.985,0.978,0.963,0.963,0.978,0.609,0.53,0.46};
        // Unlike Hunter6's curve, this one holds 0.676 at two points before ending at 0.0.
        double[] altitudeCurve=new double[29]
        {
            0.938,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,
            0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,0.94,
            0.94,0.94,0.94,0.939,0.928,0.916,0.676,0.676,0.0
        };
        ue842w53=new Table1D();
        ue842w53.Set(609.6,0.0,altitudeCurve,false);
        t1476ma0=new string[1]{"30MM_ADEN4"};
        nouh0rv0=new int[1]{4};
        t8v54ea1=new Vector3D[4]
        {
            new Vector3D(-0.24,4.39,-0.41),
            new Vector3D(0.24,4.39,-0.41),
            new Vector3D(-0.37,3.97,-0.37),
            new Vector3D(0.37,3.97,-0.37)
        };
        thm4500b=600;
        j852qetk="ARI 5820";
        tgw8k0vg=true;
        w3p02u07=new Vector3D(5.117,-3.603,-0.261);
        r5urwj9y=new Vector3D[1]{new Vector3D(0.0,-7.64,0.0)};
        s26cx4f4();
        am6xis38(engineMachFactors);
        dohq5x42.Set(firstTableStep,firstTableStart,firstTable,false);
        bl7i5f38.Set(secondTableStep,secondTableStart,secondTable,false);
        u44n9482.Set(609.6,0.0,altitudeFactors,false);
        r7y7k55s.Set(0.1,0.0,thrustByMach,false);
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
    }

}

/// <summary>
/// This does not assign w9o5ef07, so it keeps the true set by Hunter9; pec09tgt and uw0oe8z6 are
/// set again to the values Hunter9 already gives them.
/// </summary>
public class Hunter9JO:Hunter9
{
    public Hunter9JO()
    {
        w644g5m0="Hunter9_JO";
        t88om52o=vw7djewh.JORDAN;
        pec09tgt=1960;
        uw0oe8z6=1969;
        b14l5e81=1;
        q41brd93=true;
        tu82j2rp=true;
        zata875b="The Hunter FGA.9 left by the RAF is used by the Royal Jordanian Air Force.";
    }
}
