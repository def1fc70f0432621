/*
 * Defines aircraft data as subclasses of liqp5wia. Four classes derive directly from liqp5wia:
 * i55z4n30, g26dga0n, xofix3t0 and q5scdui9. Each of their constructors assigns inherited scalar
 * fields, builds local double arrays, then runs one fixed sequence: s26cx4f4, am6xis38 with the
 * machDrag array, Set on the inherited tables, MultiplyValues on the two thrust tables, and
 * z97v5tp2 last. The other classes call base() and then overwrite a few fields, so their values
 * land after that whole sequence has finished. Three of the four root classes also offer a bool
 * constructor that chains to this() and then stores the flag in s6r6p6tp.
 */
using ValleRa;
using ValleRa.Math;
/// <summary>
/// Root class whose constructor performs the complete setup sequence; w3c7q807 inherits every value
/// it sets and overwrites only a few.
/// </summary>
public class i55z4n30 : liqp5wia {

	public i55z4n30() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-17PF";
		base.wnm1rm5c					= "MiG-17PF 'Fresco-D'";
		base.t88om52o	= k3xs0is5.vw7djewh.SOVIET_PVO;
		base.pec09tgt		= 1954;
		base.uw0oe8z6	= 1958;
		base.b14l5e81				= 2;
		base.q41brd93					= true;
		base.vcechw35					= true;

		base.he5pui85					= 1.1;
		base.g90g0f75				= 0.8;
		base.dlv52w2o				= 0.2;
		base.sy6vzg0w						= 1.0;
		base.l5oxt2u5				= 1.5;
		base.u08123kp				= 120.0;

		base.cewt4ou1		= 663.6;
		base.d20sgjj3			= 1.15;
		base.iy42w682				= 18.5;
		base.kz1s43f5		= 4.0;
		base.c54v95fv		= -6.27;

		base.zata875b						= "The MiG-17PF is a limited all-weather interceptor version of the MiG-17F.";
		base.u6gg61o8		= 4182.0;
		base.eis4v7kn		= 1140.8;
		base.k476psbn	= 10618.1;
		base.a7bc92r2	= 6858.5;
		base.z9h739y0	= 14841.9;
		base.v0841a62			= 22.6;
		base.z7q8kjgf		= 9.6;
		base.fe1c96fk		= 2.36;
		base.bx3qi928		= 8.0;
		base.vib415n6	= 291.67;
		base.hgm65956			= 0.97;
		base.bz3hv6ow			= 0.95;
		base.x5rg5839			= 16300.0;
		base.uti9697r			= 14700.0;

		base.ec747z2c			= 0.0462;
		base.q79928iu			= 4.1841;
		base.r0woeqkg			= 0.0146;
		base.o6zflzr3			= -10.052;
		base.xw1dte8r			= -7.5199;
		base.b23w402q			= -0.7715;
		base.p8219wey			= -0.0688;
		base.n23cp5l8			= -0.308;
		base.qq373n7n			= 0.0395;
		base.pnh5m62g			= 0.247;
		base.u6414h5l			= -0.0244;
		base.mw08l9bb			= -0.9366;
		base.f14vv8c9			= 0.6;
		base.w18mf0k5			= 0.161;

		base.cl3v62d3		= 18.93;
		base.r4im22i9				= 135.0;
		base.lk2762l7			= 177.12;

		// Thirteen entries, the same count as controlMachFactors. It is handed to am6xis38 below
		// and is not kept in a field by this code.
		double[] machDrag = new double[13] {
			1.0,1.0,1.0,1.0,1.0,1.0,0.994,1.008,1.021,1.021,2.616,1.109,2.736
		};
		base.j9164xrl					= true;
		base.ca0k58i7			= 33146.5;
		base.q47x15ar		= 25497.3;

		// Thirty entries ending in 0.0. It is loaded into u44n9482 with 609.6 in the step position
		// and 0.0 as start, so its 29 gaps span 29 × 609.6 = 17678.4.
		double[] altitudeThrust = new double[30] {
			1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
			0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.296,
			0.2620, 0.232, 0.206, 0.1820, 0.1610, 0.143, 0.1260, 0.1110, 0.098, 0.0
		};
		// The afterburner and military arrays share their first nine entries and differ from the
		// tenth on. Each ends in 0.0, which stays 0 after MultiplyValues.
		double[] afterburnerMachThrust = new double[12] {
			1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 1.024, 0.0
		};
		double[] militaryMachThrust = new double[12] {
			1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941,
			0.888, 0.748, 0.0
		};

		double liftMachStart	= 0.85;
		double liftMachStep	= 0.05;
		// Unlike the other tables in this class, this one starts at 0.85 with a 0.05 step, so
		// three steps reach 1.00.
		double[] liftMachFactors = new double[4]{1.0, 0.9170, 0.667, 0.0};
		double controlMachStart	= 0.0;
		double controlMachStep	= 0.1;
		double[] controlMachFactors = new double[13] {
		   1.268,1.2510,1.2010,1.1180,1.000,0.985,0.978,0.9630,0.96300,0.978,0.561,0.488,0.424
		};
		double speedStart				= 111.11;
		double speedStep					= 13.89;
		double[] speedFactors = new double[11] {
			1.0000,0.988,0.95,0.9,0.85,0.775,0.7,0.625,0.55,0.475,0.4
		};

		// One entry here, with a count of 3 in nouh0rv0 and three vectors in t8v54ea1.
		base.t1476ma0				= new string[] {"23MM_NR23"};
		base.nouh0rv0				= new int[] {3};
		base.thm4500b				= 300;
		base.t8v54ea1 = new Vector3D[3] {
			new Vector3D(0.36,  4.27, -0.57d),
			new Vector3D(-0.34, 4.53, -0.52d),
			new Vector3D(-0.24, 4.22, -0.63d)
		};
		base.j852qetk					= "RP-5";
		base.oub5v74f		= 5500.0;
		base.yu79l45l					= 1;
		base.w3p02u07			= new Vector3D(4.799,  -2.224, -0.275);
		base.r5urwj9y	= new Vector3D[1]{new Vector3D(0.0, -3.94, -0.17)};
		base.kj78n291					= true;

		// s26cx4f4 runs after every scalar above is assigned and before any table is loaded.
		// machDrag is the only array passed to am6xis38 rather than to a table's Set.
		s26cx4f4();
		am6xis38(machDrag);
		dohq5x42.Set(liftMachStep, liftMachStart, liftMachFactors, false);
		bl7i5f38.Set(controlMachStep, controlMachStart, controlMachFactors, false);
		u44n9482.Set(609.6, 0.0, altitudeThrust, false);
		// Set has to come before MultiplyValues, because the 1.0-based factors are loaded first
		// and then scaled by q47x15ar. For example, 1.0 becomes 25497.3 and 0.966 becomes about
		// 24630.4.
		r7y7k55s.Set(0.1, 0.0, militaryMachThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		// Scaled by ca0k58i7 (33146.5), so the 0.883 entries become about 29268.4.
		m67fu56b.Set(0.1, 0.0, afterburnerMachThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		v4vwk39n.Set(speedStep, speedStart, speedFactors, false);
		// z97v5tp2 runs only after every table is loaded. A subclass constructor body starts only
		// after this call returns.
		z97v5tp2();
	}//end of constructor

	/// <summary>
	/// this() runs the full parameterless setup first, so s6r6p6tp is the last field written.
	/// </summary>
	public i55z4n30(bool flag) : this() {
		base.s6r6p6tp					= flag;
	}//end of constructor
}//end of class i55z4n30

/// <summary>
/// Overwrites the identity, period and b14l5e81 fields and sets tu82j2rp. Anything it leaves alone
/// keeps the value i55z4n30 gave it, such as wnm1rm5c, q41brd93 = true and every table. No method
/// runs after these assignments.
/// </summary>
public class w3c7q807 : i55z4n30 {
	public w3c7q807() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-17PF_EG";
		base.t88om52o				= k3xs0is5.vw7djewh.EGYPT;
		base.pec09tgt					= 1960;
		base.uw0oe8z6					= 1973;
		base.b14l5e81					= 1;
		base.tu82j2rp					= true;
	}//end of constructor
}//end of class w3c7q807




/// <summary>
/// Root class with the same sequence. It also fills two altitude tables of its own and loads the
/// afterburner table before the military one. Each table is still Set before it is multiplied, so
/// this swap does not change the result.
/// </summary>
public class g26dga0n : liqp5wia {


	public g26dga0n() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-19S";
		base.wnm1rm5c					= "MiG-19S 'Farmer-C'";
		base.t88om52o	= k3xs0is5.vw7djewh.SOVIET;
		base.pec09tgt		= 1956;
		base.uw0oe8z6	= 1965;
		base.b14l5e81				= 3;

		base.he5pui85					= 0.9;
		base.b6xk7y6t				= 6.5;
		base.g90g0f75				= 0.9;
		base.dlv52w2o				= 0.3;
		base.sy6vzg0w						= 2.0;
		base.l5oxt2u5				= 2.0;
		base.u08123kp				= 150.0;

		base.cewt4ou1		= 895.8;
		base.d20sgjj3			= 0.94;
		base.iy42w682				= 19.0;
		base.kz1s43f5		= 4.0;
		base.c54v95fv		= 7.29;

		base.zata875b						= "The MiG-19S is an improved production version of the MiG-19.";
		base.u6gg61o8		= 5172.0;
		base.eis4v7kn		= 1800.0;
		base.k476psbn	= 20000.1;
		base.a7bc92r2	= 5539.2;
		base.z9h739y0	= 32728.4;
		base.v0841a62			= 25.16;
		base.z7q8kjgf		= 9.0;
		base.fe1c96fk		= 2.8;
		base.bx3qi928		= 8.0;
		base.vib415n6	= 305.56;
		base.hgm65956			= 1.44;
		base.bz3hv6ow			= 0.977;
		base.x5rg5839			= 17900.0;
		base.uti9697r		= 17068.8;

		base.ec747z2c			= -0.0378;
		base.q79928iu			= 3.5560;
		base.r0woeqkg			= 0.0126;
		base.o6zflzr3			= -15.6515;
		base.xw1dte8r			= -4.8472;
		base.b23w402q			= -0.4676;
		base.p8219wey			= -0.0311;
		base.n23cp5l8			= -0.2451;
		base.qq373n7n			= 0.0192;
		base.pnh5m62g			= 0.1389;
		base.u6414h5l			= -0.0279;
		base.mw08l9bb			= -1.0932;
		base.f14vv8c9			= 0.6;
		base.w18mf0k5			= 0.165;

		base.cl3v62d3		= 22.78;
		base.r4im22i9				= 200.4;
		base.lk2762l7			= 236.15;


		// Sixteen entries, the same count as liftMachFactors and controlMachFactors below.
		double[] machDrag = new double[16] {
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.986, 0.999, 1.011, 1.011, 3.764, 3.92,
			4.117, 4.192, 4.240, 4.248
		};
		base.j9164xrl				= true;
		base.ca0k58i7			= 63743.2;
		base.q47x15ar		= 50994.6;

		// Thirty-three entries, so 32 gaps of 609.6 span 19507.2 from 0.0.
		double[] altitudeThrust = new double[33] {
			1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
			0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.295,
			0.260, 0.229, 0.203, 0.179, 0.157, 0.139, 0.121, 0.107, 0.093, 0.082,
			0.072, 0.063, 0.0
		};
		double[] afterburnerMachThrust = new double[17] {
			1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448,
			1.581, 1.734, 1.908, 2.105, 2.328, 0.0
		};
		// Dips below 1.0 and then rises above it; the trailing 0.0 stays 0 after scaling by
		// q47x15ar.
		double[] militaryMachThrust = new double[17] {
			1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.063,
			0.923, 0.979, 1.036, 1.097, 1.159, 1.22, 0.0
		};

		double liftMachStart	= 0.0;
		double liftMachStep	= 0.1;
		double[] liftMachFactors = new double[16] {
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.989, 0.976, 0.96, 0.96, 0.934, 0.934,
			0.934, 0.934, 0.934, 0.934
		};
		double controlMachStart							= 0.0;
		double controlMachStep							= 0.1;
		double[] controlMachFactors = new double[16] {
			1.225,1.2110,1.1690,1.0990,1.000,0.988,0.982,0.968,0.965,
			0.975,0.424,0.3630,0.300,0.2520,0.214,0.1850
		};
		// Thirty-three entries, matching altitudeThrust, and loaded with the same 609.6 and 0.0
		// arguments.
		double[] altitudeFactors = new double[33] {
			0.898,0.9,0.905,0.913,0.925,0.940,0.958,0.980,1.005,1.034,
			1.065,1.100,1.139,1.181,1.226,1.274,1.326,1.381,1.440,1.433,
			1.363,1.296,1.249,1.192,1.145,1.088,1.000,0.987,0.971,0.950,0.950,0.950,0.0
		};
		// A new Table1D is assigned before Set, replacing whatever ue842w53 held. By contrast,
		// dohq5x42, bl7i5f38, u44n9482, m67fu56b and r7y7k55s are used here without this code
		// creating them.
		base.ue842w53	= new Table1D();
		base.ue842w53.Set(609.6, 0.0, altitudeFactors, false);

		// The last four of the 33 entries are 0.
		double[] stratAltitudeFactors = new double[33] {
			0.896,0.900,0.905,0.913,0.922,0.929,0.937,0.943,0.952,0.959,0.967,
			0.969,0.970,0.971,0.973,0.974,0.975,0.976,0.977,0.973,0.968,0.964,
			0.959,0.953,0.946,0.938,0.929,0.916,0.901,0,0,0,0
		};
		// Built the same way as ue842w53: a fresh Table1D, then Set with the same spacing and
		// start.
		base.strat005 = new Table1D();
		base.strat005.Set(609.6,0.0,stratAltitudeFactors,false);

		base.t1476ma0					= new string[] {"30MM_NR30"};
		base.nouh0rv0					= new int[] {3};
		base.thm4500b					= 201;
		base.j9ecd25u				= false;
		// Three vectors, matching the count of 3 in nouh0rv0.
		base.t8v54ea1 = new Vector3D[3] {
			new Vector3D(0.34, 5.23, -0.48),
			new Vector3D(-0.9, 3.91, -0.07),
			new Vector3D(0.9, 3.91, -0.07)
		};
		base.j852qetk					= "SRD-3";
		base.tgw8k0vg				= true;
		base.yu79l45l					= 1;
		base.w3p02u07			= new Vector3D(4.276, -3.276, -0.229);
		// Two vectors, mirrored in x.
		base.r5urwj9y = new Vector3D[2] {
			new Vector3D(-0.34, -4.87, 0.073),
			new Vector3D(0.34, -4.87, 0.073)
		};
		base.kj78n291					= true;

		// Same order as in i55z4n30, except that the two thrust tables are loaded in the opposite
		// order.
		s26cx4f4();
		am6xis38(machDrag);
		dohq5x42.Set(liftMachStep, liftMachStart, liftMachFactors, false);
		bl7i5f38.Set(controlMachStep, controlMachStart, controlMachFactors, false);
		u44n9482.Set(609.6, 0.0, altitudeThrust, false);
		m67fu56b.Set(0.1, 0.0, afterburnerMachThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, militaryMachThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}//end of constructor

	public g26dga0n(bool flag) : this() {
		base.s6r6p6tp					= flag;
	}//end of constructor
}//end of class g26dga0n

/// <summary>
/// Inherits all of g26dga0n's tables, overwrites identity, period and b14l5e81, and replaces
/// zata875b.
/// </summary>
public class p0684km7 : g26dga0n {
	public p0684km7() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-19S_EG";
		base.t88om52o				= k3xs0is5.vw7djewh.EGYPT;
		base.pec09tgt					= 1961;
		base.uw0oe8z6					= 1968;
		base.b14l5e81					= 2;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-19S is the first supersonic fighter exported to Egypt.";
	}//end of constructor
}//end of class p0684km7

/// <summary>
/// Unlike its siblings, it adds nca458y5, o420678x and i2trl4yd after the base constructor,
/// including z97v5tp2, has already run. It then calls l48z7j1a itself once those three are
/// assigned. It also sets yl51ks39.
/// </summary>
public class lm3ro0q9 : g26dga0n {
	public lm3ro0q9() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-19S_EG_67";
		base.t88om52o				= k3xs0is5.vw7djewh.EGYPT;
		base.pec09tgt					= 1967;
		base.uw0oe8z6					= 1970;
		base.b14l5e81					= 1;
		base.q41brd93					= true;
		base.yl51ks39					= true;
		base.tu82j2rp					= true;
		base.zata875b					= "The Egyptian MiG-19S in 1967 is upgraded locally to carry AA-2 missiles.";
		// One entry, with a count of 2 in o420678x and two vectors in i2trl4yd.
		base.nca458y5		= new string [1] {"AA-2"};
		base.o420678x			= new int[1] {2};
		// Mirrored in x: -1.74 and 1.74 share y = 2.17 and z = -0.52.
		base.i2trl4yd = new Vector3D[2] {new Vector3D(-1.74,2.17,-0.52), new Vector3D(1.74,2.17,-0.52)};
		// Called last, so it sees the arrays assigned just above.
		l48z7j1a();
	}//end of constructor
}//end of class lm3ro0q9

/// <summary>
/// Overwrites identity and period fields only. The tables and b6xk7y6t come from g26dga0n
/// unchanged.
/// </summary>
public class qg168ekb : g26dga0n {
	public qg168ekb() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-19S_IQ";
		base.t88om52o				= k3xs0is5.vw7djewh.IRAQ;
		base.pec09tgt					= 1961;
		base.uw0oe8z6					= 1965;
		base.b14l5e81					= 1;
		base.q41brd93					= true;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-19S is the first supersonic fighter exported to Iraq.";
	}//end of constructor
}//end of class qg168ekb

/// <summary>
/// Same pattern as qg168ekb, with a different t88om52o value and period.
/// </summary>
public class fc839xbo : g26dga0n {
	public fc839xbo() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-19S_SY";
		base.t88om52o				= k3xs0is5.vw7djewh.SYRIA;
		base.pec09tgt					= 1961;
		base.uw0oe8z6					= 1967;
		base.b14l5e81					= 1;
		base.q41brd93					= true;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-19S is the first supersonic fighter exported to Syria.";
	}//end of constructor
}//end of class fc839xbo


/// <summary>
/// Root class that sets qcignz69 where g26dga0n sets b6xk7y6t. It assigns nca458y5, o420678x and
/// i2trl4yd inside its own constructor, before s26cx4f4, rather than afterward as lm3ro0q9 does.
/// </summary>
public class xofix3t0 : liqp5wia {

	public xofix3t0() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-21F";
		base.wnm1rm5c					= "MiG-21F-13 'Fishbed-C'";
		base.t88om52o	= k3xs0is5.vw7djewh.SOVIET;
		base.pec09tgt		= 1960;
		base.uw0oe8z6	= 1967;
		base.b14l5e81				= 4;

		base.he5pui85					= 0.9;
		base.qcignz69				= 8.5;
		base.g90g0f75				= 0.9;
		base.dlv52w2o				= 0.4;
		base.sy6vzg0w						= 2.0;
		base.l5oxt2u5				= 2.0;
		base.u08123kp				= 120.0;

		base.cewt4ou1		= 391.0;
		base.d20sgjj3			= 0.94;
		base.iy42w682				= 21.0;
		base.kz1s43f5		= 4.0;
		base.c54v95fv		= 8.06;

		base.zata875b						= "The MiG-21F-13 is an improved version of the MiG-21F armed with AA-2 missiles.";
		base.u6gg61o8		= 4871.0;
		base.eis4v7kn		= 2114.5;
		base.k476psbn	= 31857.8;
		base.a7bc92r2	= 4404.9;
		base.z9h739y0	= 34967.2;
		base.v0841a62			= 23.0;
		base.z7q8kjgf		= 7.15;
		base.fe1c96fk		= 4.0;
		base.bx3qi928		= 7.0;
		base.vib415n6	= 305.56;
		base.hgm65956			= 2.048;
		base.bz3hv6ow			= 0.98;
		base.x5rg5839			= 19000.0;
		base.uti9697r		= 14630.4;

		base.ec747z2c			= -0.0436;
		base.q79928iu			= 3.2445;
		base.r0woeqkg			= 0.0175;
		base.o6zflzr3			= -14.0988;
		base.xw1dte8r			= -1.5615;
		base.b23w402q			= -0.7418;
		base.p8219wey			= -0.0506;
		base.n23cp5l8			= -0.1936;
		base.qq373n7n			= 0.0476;
		base.pnh5m62g			= 0.231;
		base.u6414h5l			= 0.0071;
		base.mw08l9bb			= -2.2139;
		base.f14vv8c9			= 0.617;
		base.w18mf0k5			= 0.15;

		base.cl3v62d3		= 26.66;
		base.r4im22i9				= 240.0;
		base.lk2762l7			= 177.1;


		// Twenty-two entries, the same count as the lift and control arrays below.
		double[] machDrag = new double[22] {
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.999, 1.011, 1.022,
			1.022, 1.969, 2.085, 2.112, 2.14, 2.152, 2.139,
			2.131, 2.123, 2.106, 2.076, 2.043, 2.003
		};
		base.j9164xrl				= true;
		base.ca0k58i7			= 56290.2;
		base.q47x15ar		= 38245.9;

		// Thirty-five entries, so 34 gaps of 609.6 span 20726.4.
		double[] altitudeThrust = new double[35] {
			1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652,
			0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361,
			0.335, 0.291, 0.254, 0.221, 0.193, 0.167, 0.144, 0.125, 0.107,
			0.092, 0.079, 0.067, 0.057, 0.049, 0.041, 0.034, 0.0
		};
		// Twenty-three entries, one more than machDrag. The values rise to 4.069 before the
		// trailing 0.0.
		double[] afterburnerMachThrust = new double[23] {
			1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448,
			1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782,
			4.069, 0.0
		};
		double[] militaryMachThrust = new double[23] {
			1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16,
			1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868,
			1.889, 1.884, 0.0
		};

		double liftMachStart	= 0.0;
		double liftMachStep	= 0.1;
		double[] liftMachFactors = new double[22] {
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.971, 0.953, 0.953, 0.811,
			0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809
		};
		double controlMachStart							= 0.0;
		double controlMachStep							= 0.1;
		double[] controlMachFactors = new double[22] {
			1.287,1.269,1.215,1.126,1.0,0.985,0.978,0.963,0.963,0.978,0.970,0.844,0.733,
			0.637,0.556,0.496,0.444,0.4,0.378,0.341,0.326,0.312
		};

		base.nca458y5		= new string [1] {"AA-2"};
		base.o420678x			= new int[1] {2};
		// Two vectors, mirrored in x.
		base.i2trl4yd = new Vector3D[2] {new Vector3D(-2.103,-0.40499999999999997,-0.508), new Vector3D(2.103,-0.40499999999999997,-0.508)};

		base.t1476ma0				= new string[] {"30MM_NR30"};
		base.nouh0rv0				= new int[] {1};
		// A single vector, matching the count of 1 in nouh0rv0.
		base.t8v54ea1 = new Vector3D[1] {
			new Vector3D(0.38, 3.49, -0.42)
		};
		base.thm4500b					= 60;
		base.j9ecd25u				= false;
		base.j852qetk					= "SRD-5M";
		base.tgw8k0vg				= true;
		base.yu79l45l					= 1;
		base.w3p02u07			= new Vector3D(3.627, -3.028, -0.193);
		base.r5urwj9y = new Vector3D[1] {
			new Vector3D(0, -6.1, 0)
		};
		// Same sequence and table order as g26dga0n, without the two extra altitude tables.
		s26cx4f4();
		am6xis38(machDrag);
		dohq5x42.Set(liftMachStep, liftMachStart, liftMachFactors, false);
		bl7i5f38.Set(controlMachStep, controlMachStart, controlMachFactors, false);
		u44n9482.Set(609.6, 0.0, altitudeThrust, false);
		m67fu56b.Set(0.1, 0.0, afterburnerMachThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, militaryMachThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}//end of constructor

	public xofix3t0(bool flag) : this() {
		base.s6r6p6tp					= flag;
	}//end of constructor
}//end of class xofix3t0

/// <summary>
/// Root class with no bool constructor. Among the classes here, it alone sets ji2hb9ge, xbg47mzc,
/// fopq9a98 and jh44dx59. It leaves w9o5ef07, he5pui85, ec747z2c, uti9697r, f14vv8c9 and w18mf0k5
/// at whatever liqp5wia gives; f90atwem and eee5d076 set w9o5ef07 to true.
/// </summary>
public class q5scdui9 : liqp5wia {

	public q5scdui9() : base() {
		base.w644g5m0					= "MiG-21FL";
		base.wnm1rm5c					= "MiG-21FL 'Fishbed-D'";
		base.t88om52o				= k3xs0is5.vw7djewh.EGYPT;
		base.pec09tgt					= 1965;
		base.uw0oe8z6				= 1972;
		base.b14l5e81				= 2;

		base.vcechw35					= true;
		base.g90g0f75				= 0.9;
		base.b6xk7y6t				= 7.0;
		base.dlv52w2o				= 0.4;
		base.sy6vzg0w						= 2.0;
		base.l5oxt2u5				= 2.0;
		base.u08123kp				= 150.0;

		base.cewt4ou1		= 391.0;
		base.d20sgjj3			= 0.96;
		base.iy42w682				= 21.0;
		base.kz1s43f5		= 4.0;
		base.c54v95fv		= 7.54;

		base.zata875b					= "";
		base.u6gg61o8		= 5383.0;
		base.eis4v7kn		= 2405.3;
		base.k476psbn	= 35206.4;
		base.a7bc92r2	= 4867.9;
		base.z9h739y0	= 38642.7;
		base.v0841a62			= 23.0;
		base.z7q8kjgf		= 7.15;
		base.fe1c96fk		= 4.01;
		base.bx3qi928		= 8.5;
		base.vib415n6	= 305.56;
		base.hgm65956			= 2.048;
		base.bz3hv6ow			= 0.98;
		base.x5rg5839			= 19000.0;

		base.q79928iu			= 3.2413;
		base.r0woeqkg			= 0.0173;
		base.ji2hb9ge			= 0.0105;
		base.o6zflzr3			= -12.3698;
		base.xw1dte8r			= -1.1099;
		base.b23w402q			= -0.7634;
		base.p8219wey			= -0.0560;
		base.n23cp5l8			= -0.1947;
		base.qq373n7n			= 0.0515;
		base.pnh5m62g			= 0.1915;
		base.u6414h5l			= 0.0109;
		base.mw08l9bb			= -1.1879;
		// Derived from fe1c96fk, so fe1c96fk must be assigned first. With 4.01, the result is
		// -4.01 × 0.16 = -0.6416.
		base.xbg47mzc			= -fe1c96fk * 0.16;

		base.cl3v62d3		= 26.66;
		base.r4im22i9				= 231.61;
		base.lk2762l7			= 231.63;

		// Twenty-one entries, one fewer than xofix3t0's, matching the lift and control arrays
		// below.
		double[] machDrag = new double[21] {
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.012, 1.023, 1.023, 1.945,
			2.062, 2.088, 2.116, 2.127, 2.113, 2.105, 2.096, 2.079, 2.050, 2.018
		};
		base.j9164xrl				= true;
		base.ca0k58i7			= 56290.2;
		base.q47x15ar		= 38245.9;
		// Thirty-four entries, so 33 gaps of 609.6 span 20116.8 from 0.0.
		double[] altitudeThrust = new double[34] {
			1.0000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578,			0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.3030, 0.2750, 0.249,
			0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0.096, 0.087, 0.0
		};
		// Twenty-three entries, two more than machDrag, ending in 0.0.
		double[] afterburnerMachThrust = new double[23] {
			1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448,
			1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782,
			4.069, 0.0
		};
		double[] militaryMachThrust = new double[23] {
			1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16,
			1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868,
			1.889, 1.884, 0.0
		};
		// Assigned among the array declarations, which do not read it. What matters is that it is
		// set before the setup calls below.
		base.fopq9a98		= -0.1792;
		double liftMachStart	= 0.0;
		double liftMachStep	= 0.1;
		double[] liftMachFactors = new double[21] {
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.979, 0.979,
			0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826
		};
		// Like fopq9a98, placed between the array declarations and set before the setup calls.
		base.jh44dx59		= 0.0121;
		double controlMachStart							= 0.0;
		double controlMachStep							= 0.1;
		// Twenty-one entries: the first twenty-one of xofix3t0's control factors.
		double[] controlMachFactors = new double[21] {
			1.287,1.269,1.215,1.126,1.0,0.985,0.978,0.963,0.963,0.978,0.970,0.844,0.733,
			0.637,0.556,0.496,0.444,0.4,0.378,0.341,0.326
		};
		base.nca458y5		= new string [1] {"AA-2"};
		base.o420678x			= new int[1] {2};
		base.i2trl4yd = new Vector3D[2] {new Vector3D(-2.103,-0.40499999999999997,-0.508), new Vector3D(2.103,-0.40499999999999997,-0.508)};
		base.oub5v74f		= 7500.0;
		base.yu79l45l				= 1;
		base.w3p02u07			= new Vector3D(3.627,  -3.028, -0.193);
		base.r5urwj9y	= new Vector3D[1]{new Vector3D(0, -6, 0)};

		// Same call order as xofix3t0, so every field above is in place before s26cx4f4 runs.
		s26cx4f4();
		am6xis38(machDrag);
		dohq5x42.Set(liftMachStep, liftMachStart, liftMachFactors, false);
		bl7i5f38.Set(controlMachStep, controlMachStart, controlMachFactors, false);
		u44n9482.Set(609.6, 0.0, altitudeThrust, false);
		m67fu56b.Set(0.1, 0.0, afterburnerMachThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, militaryMachThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}//end of constructor
}//end of class q5scdui9


/// <summary>
/// Sets q41brd93 to false explicitly and sets w9o5ef07, which q5scdui9 leaves unset. The tables
/// come from q5scdui9.
/// </summary>
public class f90atwem : q5scdui9 {
	public f90atwem() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-21FL_EG";
		base.t88om52o				= k3xs0is5.vw7djewh.EGYPT;
		base.pec09tgt					= 1965;
		base.uw0oe8z6					= 1967;
		base.b14l5e81					= 2;
		base.q41brd93				= false;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-21FL is an export version of the MiG-21PF used by Egypt.";
	}//end of constructor
}//end of class f90atwem

/// <summary>
/// Sets q41brd93 to true and b14l5e81 to 1, and otherwise keeps q5scdui9's data.
/// </summary>
public class eee5d076 : q5scdui9 {
	public eee5d076() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-21FL_SY";
		base.t88om52o				= k3xs0is5.vw7djewh.SYRIA;
		base.pec09tgt					= 1966;
		base.uw0oe8z6					= 1973;
		base.b14l5e81					= 1;
		base.q41brd93					= true;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-21FL is an export version of the MiG-21PF used by Syria.";
	}//end of constructor
}//end of class eee5d076


/// <summary>
/// Inherits the xofix3t0 data, including its missile arrays, and overwrites identity, period and
/// q41brd93.
/// </summary>
public class tppr276y : xofix3t0 {
	public tppr276y() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-21F_DZ";
		base.t88om52o				= k3xs0is5.vw7djewh.ALGERIA;
		base.pec09tgt					= 1965;
		base.uw0oe8z6					= 1967;
		base.b14l5e81					= 2;
		base.q41brd93					= true;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-21F-13 is the first supersonic fighter exported to Algeria.";
	}//end of constructor
}//end of class tppr276y

/// <summary>
/// Unlike its three siblings, it does not assign q41brd93, so that field keeps the value xofix3t0
/// leaves.
/// </summary>
public class k3185v6x : xofix3t0 {
	public k3185v6x() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-21F_EG";
		base.t88om52o				= k3xs0is5.vw7djewh.EGYPT;
		base.pec09tgt					= 1962;
		base.uw0oe8z6					= 1967;
		base.b14l5e81					= 2;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-21F-13 is the first Mach 2 fighter exported to Egypt.";
	}//end of constructor
}//end of class k3185v6x

/// <summary>
/// Same pattern as tppr276y, with a different t88om52o value, period and zata875b.
/// </summary>
public class r53v2691 : xofix3t0 {
	public r53v2691() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-21F_IQ";
		base.t88om52o				= k3xs0is5.vw7djewh.IRAQ;
		base.pec09tgt					= 1962;
		base.uw0oe8z6					= 1967;
		base.b14l5e81					= 2;
		base.q41brd93					= true;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-21F-13 is the first Mach 2 fighter exported to Iraq. Iraqi MiG-21 units are often based in Syria.";
	}//end of constructor
}//end of class r53v2691

/// <summary>
/// Same pattern as tppr276y, with a different t88om52o value and text.
/// </summary>
public class v59c59e6 : xofix3t0 {
	public v59c59e6() : base() {
		base.w9o5ef07					= true;
		base.w644g5m0					= "MiG-21F_SY";
		base.t88om52o				= k3xs0is5.vw7djewh.SYRIA;
		base.pec09tgt					= 1965;
		base.uw0oe8z6					= 1967;
		base.b14l5e81					= 2;
		base.q41brd93					= true;
		base.tu82j2rp					= true;
		base.zata875b					= "The MiG-21F-13 is the first Mach 2 fighter exported to Syria.";
	}//end of constructor
}//end of class v59c59e6
