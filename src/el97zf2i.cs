/// <summary>
/// Extends drmupu91, so the base constructor has already built every array and run z97v5tp2.
/// Afterwards it renames the instance and edits shared-layout array elements in place. It replaces
/// the first name, the first four offsets and angles, and q02p6x0n, then calls l48z7j1a so that
/// work runs after these changes.
/// </summary>
public class el97zf2i : drmupu91 {
	public el97zf2i() {
		w9o5ef07 = true;
		w644g5m0 = "F-15C_Akef";
		wnm1rm5c = "F-15C Akef";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.ISRAEL;
		pec09tgt = 1982;
		uw0oe8z6 = 2020;
		b14l5e81 = 2;
		zata875b = "The F-15C Akef (Buzzard) is exported to Israel under the 'Peace Fox III' program.";
		nca458y5[0] = "Python3";
		
		i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.42,0.81,-0.369);
		i2trl4yd[1] = new ValleRa.Math.Vector3D(3.42,0.81,-0.369);
		i2trl4yd[2] = new ValleRa.Math.Vector3D(-2.44,0.81,-0.369);
		i2trl4yd[3] = new ValleRa.Math.Vector3D(2.44,0.81,-0.369);
		
		g5yjt8xa[0] = new ValleRa.Math.Angles3D(0,0,30);
		g5yjt8xa[1] = new ValleRa.Math.Angles3D(0,0,-30);
		g5yjt8xa[2] = new ValleRa.Math.Angles3D(0,0,-30);
		g5yjt8xa[3] = new ValleRa.Math.Angles3D(0,0,30);
		q02p6x0n = 60d;
		l48z7j1a();
	}
}
