/// <summary>
/// Fills a set of configuration classes with fixed data. r2a2p2g4's constructor assigns dozens of
/// inherited members with constants and builds local curve arrays and loadout arrays. It then hands
/// the curves to table objects, calling s26cx4f4, am6xis38, the four Set calls with two
/// MultiplyValues scalings, and z97v5tp2 in that order. The other classes derive from r2a2p2g4,
/// l561na98 or oq2u42dx. Their constructors only overwrite strings, years, flags and a few loadout
/// values after the base constructor has finished, and m8v71c19 also calls l48z7j1a. Each int
/// constructor chains to this() and then stores skinId in c29za9hj.
/// </summary>
public class r2a2p2g4 : ValleRa.liqp5wia {
    public r2a2p2g4() {
        w9o5ef07 = true;
        w644g5m0 = "MiG-23MLD";
        wnm1rm5c = "MiG-23MLD 'Flogger-K'";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET;
        pec09tgt = 1982;
        uw0oe8z6 = 1993;
        b14l5e81 = 3;
        vcechw35 = true;
        he5pui85 = 1.1;
        b6xk7y6t = 7.5;
        qzfjtkg0 = 0.85;
        sssd6fk5 = true;
        m0940tn8 = 300.0;
        s6ez2087 = 0.4;
        dlv52w2o = 0.5;
        sy6vzg0w = 2.0;
        l5oxt2u5 = 4.0;
        u08123kp = 180;
        cewt4ou1 = 639.0;
        d20sgjj3 = 0.98;
        iy42w682 = 22.5;
        kz1s43f5 = 4.5;
        c54v95fv = 9.35;
        zata875b = "The MiG-23MLD is the MiG-23MLA with improved wings, ECM and decoy dispensers.";
        u6gg61o8 = 10230.0;
        eis4v7kn = 3700.0;
        k476psbn = 86224.3;
        a7bc92r2 = 35215.0;
        z9h739y0 = 147713.4;
        v0841a62 = 37.35;
        z7q8kjgf = 13.95;
        fe1c96fk = 2.6;
        bx3qi928 = 8.5;
        vib415n6 = 388.89;
        hgm65956 = 2.354;
        bz3hv6ow = 0.98;
        x5rg5839 = 18600.0;
        uti9697r = 16459.2;
        ec747z2c = -0.0204;
        q79928iu = 4.2379;
        r0woeqkg = 0.015;
        o6zflzr3 = -20.4944;
        xw1dte8r = -3.5712;
        b23w402q = -0.3132;
        p8219wey = -0.0001;
        n23cp5l8 = -0.2468;
        qq373n7n = -0.0017;
        pnh5m62g = 0.0187;
        u6414h5l = -0.003;
        mw08l9bb = -0.386;
        f14vv8c9 = 0.682;
        w18mf0k5 = 0.18;
        cl3v62d3 = 25.32;
        r4im22i9 = 170.0;
        lk2762l7 = 236.2;
        sod85zl8 = 2.0;
        // dragMachScale holds 25 unitless factors, the first six equal to 1; it stays a local
        // until am6xis38 receives it near the end, so edits here take effect only through that
        // call.
        double[] dragMachScale  = { 1, 1, 1, 1, 1, 1, 1.002, 1.017, 1.032, 0.935, 1.668, 1.502, 1.408, 1.370, 1.342, 1.318, 1.305, 1.294, 1.284, 1.276, 1.268, 1.259, 1.251, 1.240, 1.229 };
        j9164xrl = true;
        ca0k58i7 = 127486.5;
        q47x15ar = 83846.9;
        // dragAoaScale has 34 entries falling from 1 to a final 0, and it is given to u44n9482.Set
        // with 609.6 as its first argument rather than the 0.1 used for the lift and moment
        // curves.
        double[] dragAoaScale = { 1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291, 0.253, 0.219, 0.191, 0.165, 0.142, 0.122, 0.105, 0.090, 0.076, 0.064, 0.055, 0.046, 0.038, 0 };
	// liftAoaScale and momentAoaScale each have 26 entries, starting at 1 and ending in 0; they
	// stay unitless ratios until MultiplyValues receives ca0k58i7 and q47x15ar, so those two
	// fields carry the magnitude.
	double[] liftAoaScale = { 1, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 4.571, 4.772, 0 };
	double[] momentAoaScale = { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 1.781, 0 };
        double tableAStart =  0;
        double tableAStep = 0.1;
        double[] tableAValues = { 1.118, 1.118, 1.118, 1.118, 1.000, 1.000, 0.989, 0.969, 0.944, 0.661, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637 };
        double tableBStart = 0;
        double tableBStep = 0.1;
        double[] tableBValues = { 1.489, 1.494, 1.508, 1.529, 1.000, 1.000, 0.998, 0.988, 0.971, 0.101, 0.097, 0.098, 0.101, 0.103, 0.103, 0.104, 0.105, 0.105, 0.106, 0.106, 0.106, 0.106, 0.106, 0.106, 0.106 };
	// r4im22i9 must already hold 170.0, assigned above; 210.0 / 170.0 ≈ 1.235 then replaces the
	// first four tableBValues literals (1.489 to 1.529), so those literals never reach the table.
	double thrustRatio = 210.0 / r4im22i9;
	tableBValues[0] = thrustRatio;
	tableBValues[1] = thrustRatio;
	tableBValues[2] = thrustRatio;
	tableBValues[3] = thrustRatio;
	// z7q8kjgf was set to 13.95 earlier, so 13.95 / 7.78 ≈ 1.793, and b540517l receives its
	// square, about 3.215.
	double spanRatio = z7q8kjgf / 7.78;
	b540517l = spanRatio * spanRatio;
	//Missile types
	nca458y5 = new string[]{"AA-8B", "AA-7C"};
	// Counts pair with nca458y5 by index, 4 of the first type and 2 of the second, six in all, the
	// same as the six entries of i2trl4yd and g5yjt8xa.
	o420678x = new int[]{ 4, 2 };
	//Launcher positions
	i2trl4yd = new ValleRa.Math.Vector3D[6];
	i2trl4yd[0] = new ValleRa.Math.Vector3D(-0.618, 1.544, -0.645);
	i2trl4yd[1] = new ValleRa.Math.Vector3D(0.618, 1.544, -0.645);
	i2trl4yd[2] = new ValleRa.Math.Vector3D(-0.452, 1.539, -0.958);
	i2trl4yd[3] = new ValleRa.Math.Vector3D(0.452, 1.539, -0.958);
	i2trl4yd[4] = new ValleRa.Math.Vector3D(-1.47, 0.240, -0.100);
	i2trl4yd[5] = new ValleRa.Math.Vector3D(1.47, 0.240, -0.100);
	g5yjt8xa = new ValleRa.Math.Angles3D[6];
	// Angles are indexed alongside i2trl4yd; mirrored positions get third components of opposite
	// sign (100/-100, 10/-10) and the outer pair at 4 and 5 gets 0.
	g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -1, 100);
	g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, -1, -100);
	g5yjt8xa[2] = new ValleRa.Math.Angles3D(0, -1, 10);
	g5yjt8xa[3] = new ValleRa.Math.Angles3D(0, -1, -10);
	g5yjt8xa[4] = new ValleRa.Math.Angles3D(0, -1, 0);
	g5yjt8xa[5] = new ValleRa.Math.Angles3D(0, -1, 0);
	//Gun
	t1476ma0 = new string[]{"23MM_GSH23"};
	nouh0rv0 = new int[]{ 1 };
	thm4500b = 200;
	//Gun positions
	t8v54ea1 = new ValleRa.Math.Vector3D[1];
	t8v54ea1[0] = new ValleRa.Math.Vector3D(0, 3.36, -0.57);
	//ECM pod
	j852qetk = "RP-23MLA-2";
	oub5v74f = 55000;
	qn916v55 = 2;
	yu79l45l = 2;
	//Chaff/Flare
	q02p6x0n = 40;
	qc22upk8 = 6;
	qf3b757h = new ValleRa.Math.Vector3D(0.59, -2.24, 0.91);
	dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0, 9.66);
	w60y2h0w = true;
	//Performance data
	double[,] performanceTable = new double[,]{{0.4, 1}, {0.41, 0.48}, {0.8, 0.48}, {0.81, 0}};
	// The four rows step from 1 to 0.48 between 0.4 and 0.41, and from 0.48 to 0 between 0.8 and
	// 0.81.
	s527hnqo = new ValleRa.Math.TablePair(performanceTable, false);
	qswic38w = 0.2;
	//RCS
	qyf194r5 = 2;
	//Trail smoke points
	r5urwj9y = new ValleRa.Math.Vector3D[]{new ValleRa.Math.Vector3D(0,-6,0)};
        // The local arrays reach the inherited tables only through these closing calls, so any
        // array edit must come before them.
        s26cx4f4();
        am6xis38(dragMachScale);
        // Table A keeps its 25 literal values, while table B receives the array whose first four
        // entries were overwritten with thrustRatio.
        dohq5x42.Set(tableAStep, tableAStart, tableAValues, false);
        bl7i5f38.Set(tableBStep, tableBStart, tableBValues, false);
        u44n9482.Set(609.6, 0, dragAoaScale, false);
        m67fu56b.Set(0.1, 0, liftAoaScale, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0, momentAoaScale, false);
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
    }
    //Add skinId for AI aircraft
    public r2a2p2g4(int skinId) : this() {
        // this() has already run the whole parameterless constructor, closing table calls
        // included, before skinId is stored.
        w9o5ef07 = true;
        c29za9hj = skinId;
    }
}
public class m13n355d : r2a2p2g4 {
    public m13n355d() {
        // C# runs the r2a2p2g4 constructor first, so these assignments land after its closing
        // calls; nothing here calls s26cx4f4 or z97v5tp2 again, so anything they derived from the
        // overwritten fields is not recomputed.
        w9o5ef07 = true;
        w644g5m0 = "MiG-23MLD_SY";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.SYRIA;
        pec09tgt = 1984;
        uw0oe8z6 = 2020;
        b14l5e81 = 2;
        tu82j2rp = true;
        zata875b = "The MiG-23MLD sold to Syria is an export version with downgraded avionics.";
        // Replaces the 40 assigned by the base; qc22upk8 and the two vectors that follow it in the
        // base keep their inherited values.
        q02p6x0n = 0;
    }
    //Add skinId for AI aircraft
    public m13n355d(int skinId) : this() {
        w9o5ef07 = true;
        c29za9hj = skinId;
    }
}

//Libya
public class m8v71c19 : l561na98//MLAB
{
	/// <summary>
	/// nca458y5[0] is written in place below, so the l561na98 constructor must already have
	/// allocated that array with at least one slot, or the assignment throws; o420678x and the
	/// other entries keep the base values.
	/// </summary>
	public m8v71c19()
	{
		w644g5m0 = "MiG-23MLE";
		wnm1rm5c = "MiG-23ML 'Flogger-G'";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1983;
		uw0oe8z6 = 2000;
		b14l5e81 = 0;
		tu82j2rp = true;
		//Missile types
		nca458y5[0] = "AA-8B";
		//ECM pod
		j852qetk = "RP-23MLAE";
		oub5v74f = 55000;
		qn916v55 = 2;
		yu79l45l = 2;
                // l48z7j1a runs after all assignments above; vb8l11cp inherits this constructor,
                // so the call has already happened before vb8l11cp sets its own fields.
                l48z7j1a();
	}
}
public class vb8l11cp : m8v71c19 {
    public vb8l11cp() {
        // Set to false here and again in the skinId constructor, where the other classes that
        // assign w9o5ef07 use true.
        w9o5ef07 = false;
        w644g5m0 = "MiG-23ML_LY";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.LIBYA;
        pec09tgt = 1985;
        uw0oe8z6 = 2011;//lasted until Libyan civil war
        b14l5e81 = 2;//upgraded 15 MiG-23ML jets after 2001
        tu82j2rp = true;
        q41brd93 = true;
        r976kzbt = "MiG-23ML_LY";
        zata875b = "The MiG-23ML exported to Libya is upgraded with similar avionics as MiG-23MLA.";
    }
    //Add skinId for AI aircraft
    public vb8l11cp(int skinId) : this() {
        w9o5ef07 = false;
        c29za9hj = skinId;
    }
}

//Syria
public class ajm66218 : oq2u42dx//MLAS
{
	public ajm66218()
	{
		// Only flags, name, enum value, years and b14l5e81 change; all curves and loadout come
		// from oq2u42dx.
		w9o5ef07 = true;
		w644g5m0 = "MiG-23ML_SY";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.SYRIA;
		pec09tgt = 1983;
		uw0oe8z6 = 2020;
		b14l5e81 = 3;
		tu82j2rp = true;
	}
    //Add skinId for AI aircraft
    public ajm66218(int skinId) : this() {
        w9o5ef07 = true;
        c29za9hj = skinId;
    }
}
