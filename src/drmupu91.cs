/// <summary>
/// Configures a liqp5wia instance in the same order as the other constructors here: fields and
/// arrays first, then s26cx4f4, am6xis38, the Set calls, thrust scaling, zs6kv04g and finally
/// z97v5tp2. It sets fields the F-16A classes leave alone, such as nbyigvtr, qcignz69, t59l7v83 and
/// kqpz7ltc. It also skips the angle table those classes build. el97zf2i and ijnsw141 derive from
/// it. Their constructors run after this whole body, so z97v5tp2 has already seen these values
/// before they overwrite names, offsets and angles in place.
/// </summary>
public class drmupu91 : ValleRa.liqp5wia {
	public drmupu91() {
		w9o5ef07 = true;
		w644g5m0 = "F-15A";
		wnm1rm5c = "F-15A Eagle";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1976;
		uw0oe8z6 = 1984;
		b14l5e81 = 3;
		vcechw35 = true;
		nbyigvtr = 180.0554;
		qcignz69 = 9d;
		dlv52w2o = 0.5;
		sy6vzg0w = 2d;
		l5oxt2u5 = 4d;
		u08123kp = 240d;
		ro31v71p = true;
		cewt4ou1 = 5395.50d;
		d20sgjj3 = 0.73;
		iy42w682 = 23d;
		kz1s43f5 = 4.5;
		c54v95fv = 11.23;
		hj4820gu = "loading70";
		zata875b = "The F-15A is a Mach 2 air-superiority fighter for the US Air Force replacing the F-4 Phantom.";
		u6gg61o8 = 12474d;
		eis4v7kn = 5216.40d;
		k476psbn = 260993.5d;
		a7bc92r2 = 31546.7d;
		z9h739y0 = 286802.2d;
		v0841a62 = 56.49;
		z7q8kjgf = 13.01;
		fe1c96fk = 4.86;
		bx3qi928 = 7.33;
		vib415n6 = 411.79;
		hgm65956 = 2.54;
		bz3hv6ow = 1.03;
		x5rg5839 = 19812d;
		uti9697r = 18897.6d;
		ec747z2c = 0.0456d;
		q79928iu = 4.1079;
		r0woeqkg = 0.0180d;
		o6zflzr3 = -26.9063d;
		xw1dte8r = -2.311d;
		b23w402q = -0.5385d;
		p8219wey = -0.049d;
		n23cp5l8 = -0.3001d;
		qq373n7n = 0.0326d;
		pnh5m62g = 0.1272d;
		u6414h5l = 0.0026d;
		mw08l9bb = -1.2554d;
		f14vv8c9 = 0.799d;
		w18mf0k5 = 0.180d;
		cl3v62d3 = 24.9;
		r4im22i9 = 213.83;
		lk2762l7 = 231.63;
		double[] dragFactors = new double[]
			{1,1,1,1,1,1,0.982,0.993,1.001,1,1.996,1.6,1.89,1.842,1.789,1.68,1.584,1.502,1.435,1.379,1.329,1.284,1.244,1.207,1.173,1.147,1.118};
		j9164xrl = true;
		ca0k58i7 = 212002.2d;
		q47x15ar = 130510.8d;
		// 36 entries at step 609.6 put the final 0 at 35 × 609.6 = 21336.
		double[] altitudeFactors = new double[]{
			1,0.94,0.883,0.829,0.777,0.727,0.68,0.636,0.593,0.553,0.515,0.479,0.444,
			0.412,0.382,0.353,0.326,0.3,0.277,0.25,0.227,0.206,0.187,0.17,0.155,
			0.14,0.128,0.116,0.105,0.096,0.087,0.079,0.072,0.065,0.059,0};
		// Both thrust arrays hold 28 entries, covering keys 0 to 2.7 at step 0.1, and both end in
		// 0. After scaling, the first reheat entry becomes 212002.2 and the first dry entry
		// 130510.8.
		double[] reheatThrustFactors = new double[]{1,0.98,0.98,0.99,1.02,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.97,2.192,2.424,2.505,
										2.616,2.727,2.848,2.99,3.131,3.293,3.404,3.475,3.545,3.636,3.717,0};
		double[] dryThrustFactors = new double[]{1,0.974,0.957,0.965,0.983,1.017,1.07,1.139,1.226,1.357,1.496,1.678,1.896,2.148,2.4,2.443,
										2.487,2.53,2.583,2.643,2.704,2.765,2.696,2.557,2.391,2.209,1.991,0};
		double firstStart = 0, firstStep = 0.1d;
		double[] firstFactors = new double[]{1,1,1,1,1,0.992,0.975,0.954,0.929,0.929,0.862,0.862,0.862,0.862,0.862,
											0.862,0.862,0.862,0.862,0.862,0.862,0.862,0.862,0.862,0.862,0.862,0.862};
		double secondStart = 0, secondStep = 0.1d;
		double[] secondFactors = new double[]{1.108,1.101,1.081,1.047,1,0.989,0.976,0.958,0.943,0.948,0.871,0.825,
										0.785,0.75,0.721,0.699,0.68,0.664,0.656,0.643,0.638,0.632,0.627,0.623,0.623,0.623,0.52};
		// Two names, each paired with a count of 4 in o420678x. Subclasses replace individual
		// elements of this array rather than the whole array.
		nca458y5 = new string[]{"AIM-9J", "AIM-7F"};
		o420678x = new int[]{4,4};
		// Eight offsets in mirrored left/right pairs, with the x sign flipped between the two of
		// each pair. g5yjt8xa below holds eight matching orientations. el97zf2i replaces the first
		// four of each in place.
		i2trl4yd = new ValleRa.Math.Vector3D[]{
			new ValleRa.Math.Vector3D(-3.26,0.81,-0.088),
			new ValleRa.Math.Vector3D(3.26,0.81,-0.088),
			new ValleRa.Math.Vector3D(-2.6,0.81,-0.088),
			new ValleRa.Math.Vector3D(2.6,0.81,-0.088),
			new ValleRa.Math.Vector3D(-1.63,1.84,-0.9),
			new ValleRa.Math.Vector3D(1.63,1.84,-0.9),
			new ValleRa.Math.Vector3D(-1.47,-1.85,-0.9),
			new ValleRa.Math.Vector3D(1.47,-1.85,-0.9)
		};
		g5yjt8xa = new ValleRa.Math.Angles3D[]{
			new ValleRa.Math.Angles3D(0,0,90), new ValleRa.Math.Angles3D(0,0,-90),
			new ValleRa.Math.Angles3D(0,0,-90), new ValleRa.Math.Angles3D(0,0,90),
			new ValleRa.Math.Angles3D(-1,0,45), new ValleRa.Math.Angles3D(1,0,-45),
			new ValleRa.Math.Angles3D(-2,-2,45), new ValleRa.Math.Angles3D(2,-2,-45)
		};
		t1476ma0 = new string[]{"20MM_M61A1"};
		nouh0rv0 = new int[]{1};
		// Single entry, matching the one name in t1476ma0 and the count 1 in nouh0rv0.
		t8v54ea1 = new ValleRa.Math.Vector3D[]{new ValleRa.Math.Vector3D(1.87,3.07,0.28)};
		thm4500b = 940;
		j852qetk = "APG-63";
		oub5v74f = 111120d;
		qn916v55 = 2;
		yu79l45l = 2;
		q02p6x0n = 50d;
		qc22upk8 = 6;
		qf3b757h = new ValleRa.Math.Vector3D(1.13,1.4,-0.88);
		dc1rb396 = new ValleRa.Math.Vector3D(2.59,0,-9.66);
		w60y2h0w = true;
		t59l7v83 = 0.667;
		kqpz7ltc = 0.5;
		w3p02u07 = new ValleRa.Math.Vector3D(6.56,-2.949,0.031);
		r5urwj9y = new ValleRa.Math.Vector3D[]{
			new ValleRa.Math.Vector3D(-0.7,-6.5,0),new ValleRa.Math.Vector3D(0.7,-6.5,0)	
		};
		s26cx4f4();
		// The arrays given to am6xis38 and Set are fresh locals built in this constructor, so each
		// instance starts from its own copy of the factor data.
		am6xis38(dragFactors);
		dohq5x42.Set(firstStep,firstStart,firstFactors,false);
		bl7i5f38.Set(secondStep,secondStart,secondFactors,false);
		u44n9482.Set(609.6,0,altitudeFactors,false);
		m67fu56b.Set(0.1,0,reheatThrustFactors,false);
		// The relative factors start at 1, and ca0k58i7 (212002.2) is supplied as the multiplier.
		// That field must therefore be set above.
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1,0,dryThrustFactors,false);
		r7y7k55s.MultiplyValues(q47x15ar);
		// Set to 1 here, while the two F-16A classes set −1 at the same point.
		zs6kv04g = 1;
		// Runs with this class's values. Subclass constructors change fields only after this
		// returns, which is why they make their own call to l48z7j1a.
		z97v5tp2();
	}
}
