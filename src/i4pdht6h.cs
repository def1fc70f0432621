/// <summary>
/// Configures a liqp5wia instance in the same order as df356j18. It assigns fields and arrays,
/// builds and scales the angle table, then calls s26cx4f4, am6xis38, the Set calls and the thrust
/// scaling, sets zs6kv04g and ends with z97v5tp2. Compared with df356j18 it also sets q41brd93 and
/// yl51ks39. It lists six offsets and angles instead of four, with a count of 6. Its factor values
/// differ slightly, and q02p6x0n and h7w8kc5l are larger. The bool and int constructors both run
/// the full default constructor first, then set one more field.
/// </summary>
public class i4pdht6h : ValleRa.liqp5wia {
	public i4pdht6h() {
		w9o5ef07 = true;
		w644g5m0 = "F-16A_82";
		wnm1rm5c = "F-16A Fighting Falcon";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1982;
		uw0oe8z6 = 1993;
		b14l5e81 = 4;
		q41brd93 = true;
		yl51ks39 = true;
		vcechw35 = true;
		g605l1zr = 12d;
		he5pui85 = 0.9;
		z30qcb1s = 1.5;
		dlv52w2o = 0.5;
		sy6vzg0w = 10d;
		l5oxt2u5 = 10d;
		u08123kp = 240d;
		ro31v71p = true;
		cewt4ou1 = 3039d;
		d20sgjj3 = 0.73;
		iy42w682 = 21d;
		kz1s43f5 = 4d;
		c54v95fv = 8.2;
		hj4820gu = "loading80";
		zata875b = "The F-16A in 1982 is upgraded with Multinational Staged Improvement Program (MSIP).";
		u6gg61o8 = 7239.9d;
		eis4v7kn = 3152.5d;
		k476psbn = 58918.3d;
		a7bc92r2 = 10024.4d;
		z9h739y0 = 66610d;
		v0841a62 = 27.87;
		z7q8kjgf = 9.14;
		fe1c96fk = 3.45;
		bx3qi928 = 9;
		vib415n6 = 401.5;
		hgm65956 = 2.023;
		bz3hv6ow = 0.98;
		x5rg5839 = 17617d;
		uti9697r = 17678.4d;
		ec747z2c = 0.0175d;
		q79928iu = 4.5435d;
		r0woeqkg = 0.0159d;
		o6zflzr3 = -18.7311d;
		xw1dte8r = -1.9743d;
		b23w402q = -0.7956d;
		p8219wey = -0.0995d;
		n23cp5l8 = -0.2719d;
		qq373n7n = 0.0722d;
		pnh5m62g = 0.1344d;
		u6414h5l = 0.0163d;
		mw08l9bb = -1.5075d;
		f14vv8c9 = 0.794d;
		w18mf0k5 = 0.100d;
		cl3v62d3 = 29.65;
		r4im22i9 = 350;
		lk2762l7 = 231.6;
		sod85zl8 = 3;
		
		// 22 entries. firstFactors and secondFactors below match that length, giving keys 0 to 2.1
		// at step 0.1.
		double[] dragFactors = new double[]{
			1,1,1,1,1,1,0.987,0.994,1,1,3.335,1.555,3.439,3.455,3.371,3.273,
			3.178,3.087,3.010,2.939,2.878,2.820
		};
		j9164xrl = true;
		ca0k58i7 = 106001.1d;
		q47x15ar = 65255.4d;
		// 32 entries at step 609.6, so the final 0 lies at 31 × 609.6 = 18897.6.
		double[] altitudeFactors = new double[]{
			1,0.94,0.883,0.829,0.777,0.727,0.68,0.636,0.593,0.553,0.515,0.479,0.444,
			0.412,0.382,0.353,0.326,0.3,0.277,0.25,0.227,0.206,0.187,0.17,0.155,
			0.14,0.128,0.116,0.105,0.096,0.087,0
		};
		double[] reheatThrustFactors = new double[]{
			1,0.98,0.98,0.99,1.02,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.97,2.192,
			2.424,2.505,2.616,2.727,2.848,2.99,3.131,3.293,0
		};
		// 23 entries. The values at indexes 9 to 11 (keys 0.9 to 1.1) dip from 1.226 to 0.898
		// before rising again, the same shape as in df356j18.
		double[] dryThrustFactors = new double[]{
			1,0.974,0.957,0.965,0.983,1.017,1.07,1.139,1.226,1.176,0.898,1.007,1.138,1.289,
			1.440,1.466,1.492,1.518,1.550,1.586,1.622,1.659,0
		};
		double firstStart = 0, firstStep = 0.1d;
		double[] firstFactors = new double[]{
			1,1,1,1,1,1,0.984,0.962,0.934,0.934,0.771,0.749,0.749,0.749,0.749,0.749,0.749,0.749,
			0.749,0.749,0.749,0.749
		};
		double secondStart = 0, secondStep = 0.1d;
		double[] secondFactors = new double[]{
			1.178,1.167,1.134,1.078,1,0.99,0.98,0.963,0.954,0.964,0.824,0.741,0.675,0.617,
			0.569,0.533,0.502,0.476,0.462,0.44,0.431,0.423
		};
		nca458y5 = new string[]{"AIM-9M"};
		o420678x = new int[]{6};
		// Six offsets in three mirrored pairs. The six angles below line up with them by index,
		// with the last pair turned to +90 and −90.
		i2trl4yd = new ValleRa.Math.Vector3D[]{
			new ValleRa.Math.Vector3D(-3.9,-1.1,-0.49),new ValleRa.Math.Vector3D(3.9,-1.1,-0.49),
			new ValleRa.Math.Vector3D(-3.03,-0.72,-0.5),new ValleRa.Math.Vector3D(3.03,-0.72,-0.5),
			new ValleRa.Math.Vector3D(-4.83,-1.31,-0.08),new ValleRa.Math.Vector3D(4.83,-1.31,-0.08)
		};
		g5yjt8xa = new ValleRa.Math.Angles3D[]{
			new ValleRa.Math.Angles3D(0,-3,0),new ValleRa.Math.Angles3D(0,-3,0),
			new ValleRa.Math.Angles3D(0,-3,0),new ValleRa.Math.Angles3D(0,-3,0),
			new ValleRa.Math.Angles3D(0,-2.5,90),new ValleRa.Math.Angles3D(0,-2.5,-90)
		};
		t1476ma0 = new string[]{"20MM_M61A1"};
		nouh0rv0 = new int[]{1};
		t8v54ea1 = new ValleRa.Math.Vector3D[]{new ValleRa.Math.Vector3D(-0.74,2.87,0.17)};
		thm4500b = 515;
		j852qetk = "APG-66";
		oub5v74f = 49448.4d;
		qn916v55 = 2;
		yu79l45l = 2;
		q02p6x0n = 60d;
		l27mlo9y = true;
		h7w8kc5l = 298.9;
		qc22upk8 = 6;
		qf3b757h = new ValleRa.Math.Vector3D(0.92,-3.91,-0.16);
		dc1rb396 = new ValleRa.Math.Vector3D(2.59,0,-9.66);
		w60y2h0w = true;
		int angleMargin = 2;
		// The second row's key is cl3v62d3 − angleMargin = 29.65 − 2 = 27.65, so cl3v62d3 must be
		// assigned above.
		double[,] angleTable = new double[,]{
			{10,0},
			{cl3v62d3-angleMargin,1}
		};
		sj6829k7 = new ValleRa.Math.TablePair(angleTable,false);
		// Multiplies the table's scale by π/180, the degree-to-radian factor.
		sj6829k7.MultiplyScale(0.017453292519943295);
		cez2326i = 2;
		w3p02u07 = new ValleRa.Math.Vector3D(4.57,-2.652,-0.05);
		r5urwj9y = new ValleRa.Math.Vector3D[]{
			new ValleRa.Math.Vector3D(0,-6.1,0)
		};
		
		s26cx4f4();
		am6xis38(dragFactors);
		dohq5x42.Set(firstStep,firstStart,firstFactors,false);
		bl7i5f38.Set(secondStep,secondStart,secondFactors,false);
		u44n9482.Set(609.6,0,altitudeFactors,false);
		m67fu56b.Set(0.1,0,reheatThrustFactors,false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1,0,dryThrustFactors,false);
		// q47x15ar (65255.4) becomes the value at key 0, where the dry factor is 1. At key 0.9 the
		// value becomes 1.176 × 65255.4.
		r7y7k55s.MultiplyValues(q47x15ar);
		zs6kv04g = -1;
		// Last step of the default constructor, after every table and zs6kv04g are in place.
		z97v5tp2();
	}
	public i4pdht6h(bool flag) : this(){
		// Assigned only after the chained this() has finished, including its z97v5tp2 call.
		s6r6p6tp = flag;
	}
	/// <summary>
	/// Also chains to the full default constructor first. It then stores variant in c29za9hj after
	/// z97v5tp2 has already run.
	/// </summary>
	public i4pdht6h(int variant) : this(){
		w9o5ef07 = true;
		c29za9hj = variant;
	}
}
