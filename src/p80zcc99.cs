/// <summary>
/// Configures a liqp5wia instance for the F-104A from constants in its constructor, in the same
/// order as its siblings. Fields and arrays are assigned first. Then s26cx4f4 runs, the drag
/// factors go to am6xis38, the remaining tables are loaded through Set, and the thrust tables are
/// scaled. z97v5tp2 is called last. It differs by setting g90g0f75 and tgw8k0vg, by leaving
/// zs6kv04g unassigned before z97v5tp2, and by building no angle table. llk062s7 derives from it.
/// </summary>
public class p80zcc99 : ValleRa.liqp5wia {
	public p80zcc99() {
		w9o5ef07 = true;
		w644g5m0 = "F-104A";
		wnm1rm5c = "F-104A Starfighter";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1958;
		uw0oe8z6 = 1962;
		b14l5e81 = 1;
		he5pui85 = 0.8;
		g90g0f75 = 0.9;
		dlv52w2o = 0.5;
		sy6vzg0w = 2d;
		l5oxt2u5 = 2d;
		u08123kp = 120d;
		cewt4ou1 = 2151.880d;
		d20sgjj3 = 0.84;
		iy42w682 = 20d;
		kz1s43f5 = 4d;
		c54v95fv = 9.99;
		zata875b = "The F-104A, entering service with the US Air Defense Command,"
		+ " is the world's first Mach 2 interceptor.";
		u6gg61o8 = 5697.7d;
		eis4v7kn = 2630.2d;
		k476psbn = 61237.7d;
		a7bc92r2 = 3708.1d;
		z9h739y0 = 62343.1d;
		v0841a62 = 18.22;
		z7q8kjgf = 6.69;
		fe1c96fk = 2.91;
		bx3qi928 = 7.33;
		vib415n6 = 344.22;
		hgm65956 = 2;
		bz3hv6ow = 1.03;
		x5rg5839 = 16825d;
		uti9697r = 12192d;
		ec747z2c = -0.0208d;
		q79928iu = 3.8535d;
		r0woeqkg = 0.0173d;
		o6zflzr3 = -37.6809d;
		xw1dte8r = -3.5081d;
		b23w402q = -0.8141d;
		p8219wey = -0.0008d;
		n23cp5l8 = -0.2851d;
		qq373n7n = 0.0237d;
		pnh5m62g = 0.0671d;
		u6414h5l = -0.03d;
		mw08l9bb = -2.2086d;
		f14vv8c9 = 0.66d;
		w18mf0k5 = 0.158d;
		cl3v62d3 = 23.97;
		r4im22i9 = 273.02;
		lk2762l7 = 177.12;
		// 22 entries. The spike to 3.551 at index 10 and the drop to 0.814 at index 11 sit between
		// smoothly varying runs.
		double[] dragFactors = new double[]
			{1,1,1,1,1,1,1.016,1.031,1.047,1.047,3.551,0.814,2.682,2.462,2.311,2.195,2.097,2.016,1.952,1.893,1.838,1.786};
		j9164xrl = true;
		ca0k58i7 = 65833.7d;
		q47x15ar = 42702.9d;
		// 31 entries at step 609.6, so the final 0 is at 30 × 609.6 = 18288.
		double[] altitudeFactors = new double[]{
			1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,
			0.477,0.446,0.416,0.388,0.361,0.335,0.303,0.275,0.249,0.227,0.206,0.187,0.17,
			0.154,0.14,0.127,0.115,0};
		// Both thrust arrays hold 23 entries covering keys 0 to 2.2 at step 0.1. Each ends in 0
		// and is scaled by ca0k58i7 or q47x15ar after Set.
		double[] reheatThrustFactors = new double[]{1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.48,3.782,4.069,0};
		double[] dryThrustFactors = new double[]{1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,1.231,1.305,1.382,
										1.463,1.545,1.626,1.701,1.77,1.827,1.868,1.889,1.884,0};
		double firstStart = 0, firstStep = 0.1d;
		double[] firstFactors = new double[]{1,1,1,1,1,0.99,0.963,0.93,0.89,0.89,0.739,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678};
		double secondStart = 0, secondStep = 0.1d;
		double[] secondFactors = new double[]{1.268,1.251,1.201,1.117,1,0.985,0.978,0.963,0.963,0.978,0.97,0.844,
			0.733,0.637,0.556,0.496,0.444,0.4,0.378,0.341,0.326,0.312};
		nca458y5 = new string[]{"AIM-9B"};
		o420678x = new int[]{2};
		// Two offsets mirrored in x. They pair by index with the two Angles3D entries below, at
		// +90 and −90.
		i2trl4yd = new ValleRa.Math.Vector3D[]
			{new ValleRa.Math.Vector3D(-3.51,-1.18,-0.51), new ValleRa.Math.Vector3D(3.51,-1.18,-0.51)};
		g5yjt8xa = new ValleRa.Math.Angles3D[]
			{new ValleRa.Math.Angles3D(0,0,90), new ValleRa.Math.Angles3D(0,0,-90)};
		t1476ma0 = new string[]{"20MM_M61A1"};
		nouh0rv0 = new int[]{1};
		t8v54ea1 = new ValleRa.Math.Vector3D[]{new ValleRa.Math.Vector3D(-0.53,5.35,-0.57)};
		thm4500b = 725;
		j852qetk = "ASG-14";
		tgw8k0vg = true;
		w3p02u07 = new ValleRa.Math.Vector3D(3.328,-2.346,-0.496);
		r5urwj9y = new ValleRa.Math.Vector3D[]{new ValleRa.Math.Vector3D(0,-6.19,0.33)};
		s26cx4f4();
		am6xis38(dragFactors);
		dohq5x42.Set(firstStep,firstStart,firstFactors,false);
		bl7i5f38.Set(secondStep,secondStart,secondFactors,false);
		u44n9482.Set(609.6,0,altitudeFactors,false);
		m67fu56b.Set(0.1,0,reheatThrustFactors,false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1,0,dryThrustFactors,false);
		// q47x15ar (42702.9) gives the dry value at key 0, since the factor there is 1.
		r7y7k55s.MultiplyValues(q47x15ar);
		// Runs with no zs6kv04g assignment in this class. llk062s7's field changes happen only
		// after this call returns.
		z97v5tp2();
	}
}
