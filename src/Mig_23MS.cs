/// <summary>
/// csk1bla0's constructor fills inherited members with fixed numbers and builds unitless curve
/// arrays and a four-slot launcher layout. It ends with s26cx4f4, am6xis38 given the Mach curve,
/// four table Set calls with two MultiplyValues scalings, and z97v5tp2. Three subclasses change
/// only names, years, flags and descriptions after this constructor has finished. Two of them add a
/// constructor that chains to this() and then stores skinId in c29za9hj.
/// </summary>
public class csk1bla0 : ValleRa.liqp5wia {
    public csk1bla0() {
	// This constructor never assigns w9o5ef07, so csk1bla0 and AircraftData_MiG_23MS_IQ keep
	// whatever value ValleRa.liqp5wia leaves there.
	w644g5m0 = "MiG-23MS_SY";
	wnm1rm5c = "MiG-23MS 'Flogger-E'";
	t88om52o = ValleRa.k3xs0is5.vw7djewh.SYRIA;
	pec09tgt = 1973;
	uw0oe8z6 = 1988;
	b14l5e81 = 2;
	vcechw35 = true;
	he5pui85 = 0.9;
	b6xk7y6t = 7.0;
	qzfjtkg0 = 0.85;
	m0940tn8 = 300.0;
	u08123kp = 180;
	cewt4ou1 = 639.0;
	d20sgjj3 = 0.98;
	iy42w682 = 22.5;
	kz1s43f5 = 4.5 ;
	c54v95fv = 9.32;
	zata875b = "The MiG-23MS is an export version of MiG-23 for the Third-world countries.";
	u6gg61o8 = 10460.0;
	eis4v7kn = 4090.0;
	k476psbn = 88162.8;
	a7bc92r2 = 36006.7;
	z9h739y0 = 151034.4;
	v0841a62 = 37.35;
	z7q8kjgf = 13.95;
	fe1c96fk = 2.97;
	bx3qi928 = 8.0;
	vib415n6 = 333.0;
	hgm65956 = 2.35;
	bz3hv6ow = 0.98;
	x5rg5839 = 17500.0;
	uti9697r = 15849.6;
	ec747z2c = -0.0192;
	q79928iu = 3.5899;
	r0woeqkg = 0.0144;
	o6zflzr3 = -18.1331;
	xw1dte8r = -2.7135;
	b23w402q = -0.3151;
	p8219wey = -0.0001;
	n23cp5l8 = -0.147;
	qq373n7n = -0.0011;
	pnh5m62g = 0.0166;
	u6414h5l = -0.0023;
	mw08l9bb = -0.3701;
	f14vv8c9 = 0.693;
	w18mf0k5 = 0.2;
	cl3v62d3 = 24.21;
	r4im22i9 = 145.0;
	lk2762l7 = 236.2;

	//cd mach curve
	double[] dragMachScale  = { 1, 1, 1, 1, 1, 1, 1.005, 1.02, 1.035, 0.974, 1.738, 1.565, 1.466, 1.428, 1.397, 1.373, 1.359, 1.348, 1.337, 1.329, 1.321, 1.312, 1.303, 1.291, 1.281 };
	j9164xrl = true;
	ca0k58i7 = 98066.5;
	q47x15ar = 78453.2;
	//cd aoa curve
double[] dragAoaScale = { 1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.289, 0.249, 0.214, 0.185, 0.158, 0.135, 0.114, 0.096, 0.081, 0.068, 0.056, 0.046, 0 };
	//cl aoa curve
	double[] liftAoaScale = { 1, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 4.571, 4.772, 0 };
	//cm aoa
	double[] momentAoaScale = { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 1.781, 0 };

	// The four curve arrays above (25 Mach, 32 drag-AoA, 26 lift, 26 moment entries) stay locals
	// until the Set calls at the end; the lift and moment arrays equal r2a2p2g4's value for value,
	// while both drag curves differ.
	double tableAStart =  0;
	double tableAStep = 0.1;
	double[] tableAValues = { 1.241, 1.241, 1.241, 1.241, 1.000, 1.000, 0.997, 0.977, 0.953, 0.798, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737, 0.737 };

	double tableBStart = 0;
	double tableBStep = 0.1;
	double[] tableBValues = { 1.062, 1.064, 1.068, 1.073, 1.000, 1.000, 0.999, 0.987, 0.968, 0.905, 0.868, 0.765, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641 };
	// Reads r4im22i9 (145.0): 170.0 / 145.0 ≈ 1.172 replaces the first four tableBValues literals
	// (1.062 to 1.073), so those never reach bl7i5f38.
	double thrustRatio = 170.0 / r4im22i9;
	tableBValues[0] = thrustRatio;
	tableBValues[1] = thrustRatio;
	tableBValues[2] = thrustRatio;
	tableBValues[3] = thrustRatio;
	// z7q8kjgf is 13.95, so b540517l becomes (13.95 / 7.78)² ≈ 3.215.
	double spanRatio = z7q8kjgf / 7.78;
	b540517l = spanRatio * spanRatio;

	//Missile types
	nca458y5 = new string[]{"AA-2D"};
	// One missile type with count 4, the same as the four launcher slots below.
	o420678x = new int[]{ 4 };
	//Launcher positions
	i2trl4yd = new ValleRa.Math.Vector3D[4];
	i2trl4yd[0] = new ValleRa.Math.Vector3D(-0.43, 1.31, -0.8);
	i2trl4yd[1] = new ValleRa.Math.Vector3D(0.43, 1.31, -0.8);
	i2trl4yd[2] = new ValleRa.Math.Vector3D(-1.47, 0.13, 0.11);
	i2trl4yd[3] = new ValleRa.Math.Vector3D(1.47, 0.13, 0.11);
	g5yjt8xa = new ValleRa.Math.Angles3D[4];
	// The inboard pair at indexes 0 and 1 gets third components 10 and -10; the outer pair at 2
	// and 3 gets 0.
	g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -1, 10);
	g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, -1, -10);
	g5yjt8xa[2] = new ValleRa.Math.Angles3D(0, -1, 0);
	g5yjt8xa[3] = new ValleRa.Math.Angles3D(0, -1, 0);

	//Gun
	t1476ma0 = new string[]{"23MM_GSH23"};
	nouh0rv0 = new int[]{ 1 };
	//Gun positions
	t8v54ea1 = new ValleRa.Math.Vector3D[1];
	t8v54ea1[0] = new ValleRa.Math.Vector3D(0, 3.36, -0.57);
	thm4500b = 200;

	//ECM pod
	oub5v74f = 11200;
	// Only these two are set, so j852qetk and qn916v55 keep the values ValleRa.liqp5wia gives
	// them.
	yu79l45l = 2;

	//Performance data
	double[,] performanceTable = new double[,]{{0.4, 1}, {0.41, 0.48}, {0.8, 0.48}, {0.81, 0}};
	s527hnqo = new ValleRa.Math.TablePair(performanceTable, false);
	qswic38w = 0.2;

	//RCS
	qyf194r5 = 2;
	//Trail smoke points
	r5urwj9y = new ValleRa.Math.Vector3D[1];
	r5urwj9y[0] = new ValleRa.Math.Vector3D(0,-6,0);
        // The local curves reach the tables only through these calls; ca0k58i7 (98066.5) and
        // q47x15ar (78453.2) go to MultiplyValues after the lift and moment Set calls.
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
public class AircraftData_MiG_23MS_IQ : csk1bla0
{
	public AircraftData_MiG_23MS_IQ()
	{
        // The csk1bla0 constructor has already run, so only these five members change; there is no
        // skinId constructor here.
        w644g5m0 = "MiG-23MS_IQ";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.IRAQ;
        pec09tgt = 1974;
        uw0oe8z6 = 1988;
        b14l5e81 = 2;
        tu82j2rp = true;
	}
}
public class z9za1sua : csk1bla0 {
    public z9za1sua() {
        // z9za1sua and ej6avt5l differ in w9o5ef07, name, enum value, r976kzbt and q41brd93, which
        // only z9za1sua sets; years, b14l5e81 and description match.
        w9o5ef07 = false;
        w644g5m0 = "MiG-23MS_LY";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.LIBYA;
        pec09tgt = 1974;
        uw0oe8z6 = 1985;
        b14l5e81 = 1;
        tu82j2rp = true;
        q41brd93 = true;
        r976kzbt = "MiG-23MS_LY";
        zata875b = "The MiG-23MS is an early export version of the MiG-23 with no radar-guided missiles.";
    }
    //Add skinId for AI aircraft
    public z9za1sua(int skinId) : this() {
        // Chains to this() first, so the values above are in place before skinId is stored.
        w9o5ef07 = false;
        c29za9hj = skinId;
    }
}
public class ej6avt5l : csk1bla0 {
    public ej6avt5l() {
        w9o5ef07 = true;
        w644g5m0 = "MiG-23MS_SY";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.SYRIA;
        pec09tgt = 1974;
        uw0oe8z6 = 1985;
        b14l5e81 = 1;
        tu82j2rp = true;
        r976kzbt = "MiG-23MS_SY";
        zata875b = "The MiG-23MS is an early export version of the MiG-23 with no radar-guided missiles.";
    }
    //Add skinId for AI aircraft
    public ej6avt5l(int skinId) : this() {
        w9o5ef07 = true;
        c29za9hj = skinId;
    }
}
