/// <summary>
/// Extends drmupu91 with the base arrays unchanged except the second name. It resets identity
/// fields and q02p6x0n, then calls l48z7j1a after those changes.
/// </summary>
public class ijnsw141 : drmupu91 {
	public ijnsw141() {
		w9o5ef07 = true;
		w644g5m0 = "F-15A_Baz";
		wnm1rm5c = "F-15A Baz";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.ISRAEL;
		pec09tgt = 1976;
		uw0oe8z6 = 1985;
		b14l5e81 = 2;
		zata875b = "The F-15A Baz (Falcon) is exported to Israel under the 'Peace Fox' program.";
		nca458y5[1] = "AIM-7E-2";
		q02p6x0n = 50d;
		l48z7j1a();
	}
}
