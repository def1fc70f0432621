/// <summary>
/// w6x3lz32's constructor adjusts what the a67le02q constructor set up. It changes the name string,
/// years and two flags, edits the first missile-type and count slots in place, swaps in six-entry
/// launcher position and angle arrays, and then calls l48z7j1a.
/// </summary>
public class w6x3lz32 : a67le02q {
    public w6x3lz32() {
	//Aircraft type
	w644g5m0           = "MiG-23M_74";
    pec09tgt = 1974;
    uw0oe8z6 = 1979;
	//Removed flags
    q41brd93 = true;
	//Removed loadouts
    yl51ks39 = true;
	//Missile types
	nca458y5[0]             = "AA-8";
	// Index 0 of both arrays is written in place, so the base must have allocated each with at
	// least one slot.
	o420678x[0] = 4;
	//Launcher positions
	i2trl4yd = new ValleRa.Math.Vector3D[6];
	i2trl4yd[0] = new ValleRa.Math.Vector3D(-0.618, 1.544, -0.645);
	i2trl4yd[1] = new ValleRa.Math.Vector3D(0.618, 1.544, -0.645);
	i2trl4yd[2] = new ValleRa.Math.Vector3D(-0.452, 1.539, -0.958);
	i2trl4yd[3] = new ValleRa.Math.Vector3D(0.452, 1.539, -0.958);
	i2trl4yd[4] = new ValleRa.Math.Vector3D(-1.47, 0.240, -0.100);
	i2trl4yd[5] = new ValleRa.Math.Vector3D(1.47, 0.240, -0.100);
	g5yjt8xa = new ValleRa.Math.Angles3D[6];
	g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -1, 100);
	g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, -1, -100);
	g5yjt8xa[2] = new ValleRa.Math.Angles3D(0, -1, 10);
	g5yjt8xa[3] = new ValleRa.Math.Angles3D(0, -1, -10);
	g5yjt8xa[4] = new ValleRa.Math.Angles3D(0, -1, 0);
	g5yjt8xa[5] = new ValleRa.Math.Angles3D(0, -1, 0);
	l48z7j1a();
    }
}
