/// <summary>
/// yre8mdrg's constructor loads a complete configuration into inherited members: fixed scalars,
/// local curve arrays and tables, a four-slot launcher layout, an ECM block and two trail points.
/// It ends with s26cx4f4, am6xis38, four table Set calls with MultiplyValues scaling, and z97v5tp2.
/// Unlike r2a2p2g4 and csk1bla0, it also sets g605l1zr, qcignz69, hj4820gu and w3p02u07. It
/// overwrites no tableBValues entries with a thrust ratio, leaves b540517l unset and builds no
/// launcher angle array.
/// </summary>
public class yre8mdrg : ValleRa.liqp5wia {
    public yre8mdrg() {
        w9o5ef07 = true;
        w644g5m0 = "MiG-25P";
        wnm1rm5c = "MiG-25P 'Foxbat-A'";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET_PVO;
        pec09tgt = 1972;
        uw0oe8z6 = 1979;
        b14l5e81 = 1;
        vcechw35 = true;
        g605l1zr = 20;//alpR0
        qcignz69 = 8;//alpR1
        sssd6fk5 = true;
        m0940tn8 = 500.0;
        dlv52w2o = 0.5;
        sy6vzg0w = 2.0;
        l5oxt2u5 = 4.0;
        u08123kp = 180;
        d20sgjj3 = 1.25;
        iy42w682 = 24.5;
        kz1s43f5 = 4.5;
        c54v95fv = 12.50;
        hj4820gu = "loading70";
        zata875b = "The MiG-25P with Mach 3 top speed is the world's fastest fighter to enter operational service.";
        u6gg61o8 = 20020.0;
        eis4v7kn = 14570.0;
        k476psbn = 418878.5;
        a7bc92r2 = 50630.6;
        z9h739y0 = 460299.8;
        v0841a62 = 61.4;
        z7q8kjgf = 14.02;
        fe1c96fk = 4.38;
        bx3qi928 = 4.50;
        vib415n6 = 333.33;
        hgm65956 = 3.2;
        bz3hv6ow = 0.98;
        x5rg5839 = 20700.0;
        uti9697r = 16459.2;
        ec747z2c = -0.019;
        q79928iu = 4.0944;
        r0woeqkg = 0.018;
        o6zflzr3 = -19.362;
        xw1dte8r = -1.3653;
        b23w402q = -0.7298;
        p8219wey = -0.0008;
        n23cp5l8 = -0.273;
        qq373n7n = 0.014;
        pnh5m62g = 0.0547;
        u6414h5l = 0.0028;
        mw08l9bb = -0.9634;
        f14vv8c9 = 0.650;
        w18mf0k5 = 0.25;
        cl3v62d3 = 21.37;
        r4im22i9 = 134.91;
        lk2762l7 = 177.12;
        //cd mach curve
        double[] dragMachScale  = { 1, 1, 1, 1, 1, 1, 1.014, 1.028, 1.042, 1.042, 1.505, 0.688, 1.345, 1.320, 1.247, 1.176, 1.118, 1.070, 1.028, 0.991, 0.960, 0.923, 0.890, 0.861, 0.833, 0.821, 0.795 };
        j9164xrl = true;
        ca0k58i7 = 200251.8;
        q47x15ar = 147099.8;
        //cd aoa curve
        double[] dragAoaScale = { 1, 0.940, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0 };
        //cl aoa curve
        double[] liftAoaScale = { 1, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 3.818, 0, 0, 0, 0, 0, 0, 0 };
        //cm aoa
        double[] momentAoaScale = { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 1.757, 1.0d, 0.980, 0.980, 0.990, 1.020, 1.071, 0 };

        // The curve arrays above are longer than r2a2p2g4's: 27 Mach, 36 drag-AoA and 35 each for
        // lift and moment, against 25, 34 and 26.
        double tableAStart =  0;
        double tableAStep = 0.1;
        // tableAValues has 27 entries and tableBValues 34; both reach Set unchanged, so entry 0 of
        // table B stays 1.205.
        double[] tableAValues = { 1.000, 1.000, 1.000, 1.000, 1.000, 0.988, 0.968, 0.945, 0.916, 0.916, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891 };

        double tableBStart = 0;
        double tableBStep = 0.1;
        double[] tableBValues = { 1.205, 1.192, 1.153, 1.090, 1.000, 0.986, 0.976, 0.959, 0.952, 0.964, 0.937, 0.841, 0.757, 0.684, 0.623, 0.577, 0.538, 0.504, 0.487, 0.459, 0.448, 0.437, 0.427, 0.417, 0.417, 0.417, 0.200, 0.200, 0.200, 0.200, 0.200, 0.200, 0.200, 0.200 };
		//Missile types
        nca458y5 = new string[]{"AA-6B", "AA-6A"};
        // Two of each type, four in all, the same as the four entries of i2trl4yd.
        o420678x = new int[]{2, 2};
		//Launcher positions
        i2trl4yd = new ValleRa.Math.Vector3D[4];
        // Positions come in mirrored pairs that differ only in the sign of the first component
        // (±3.34, ±4.55).
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.34, -1.040, -0.210);
        i2trl4yd[1] = new ValleRa.Math.Vector3D(3.34, -1.040, -0.210);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(-4.55, -1.68, -0.310);
        i2trl4yd[3] = new ValleRa.Math.Vector3D(4.55, -1.68, -0.310);
		//ECM pod
        j852qetk = "RP-25";
        oub5v74f = 42000;
        yu79l45l = 2;
        //Aim Focus Volume
        w3p02u07 = new ValleRa.Math.Vector3D(6.805, -5.279, 0.191);
		//Trail smoke points
        r5urwj9y = new ValleRa.Math.Vector3D[2];
        // Two trail points at ±0.7 on the first axis, where the other classes use a single point
        // at 0.
        r5urwj9y[0] = new ValleRa.Math.Vector3D(-0.7, -6, 0);
        r5urwj9y[1] = new ValleRa.Math.Vector3D(0.7, -6, 0);
        // The local arrays reach the tables only through these calls; ca0k58i7 (200251.8) and
        // q47x15ar (147099.8) go to MultiplyValues after the lift and moment Set calls load their
        // 35 entries.
        s26cx4f4();
        am6xis38(dragMachScale);
        dohq5x42.Set(tableAStep, tableAStart, tableAValues, false);
        bl7i5f38.Set(tableBStep, tableBStart, tableBValues, false);
        u44n9482.Set(609.6, 0, dragAoaScale, false);
        m67fu56b.Set(0.1, 0, liftAoaScale, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0, momentAoaScale, false);
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();

    }
}
