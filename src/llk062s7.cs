/// <summary>
/// Extends p80zcc99 and only overrides identity fields and two flags after the base constructor
/// finishes. It keeps the base display name and tables.
/// </summary>
public class llk062s7 : p80zcc99 {
	public llk062s7() {
		w9o5ef07 = true;
		w644g5m0 = "F-104A_JO";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.JORDAN;
		pec09tgt = 1968;
		uw0oe8z6 = 1976;
		b14l5e81 = 1;
		q41brd93 = false;
		tu82j2rp = true;
		zata875b = "The F-104A is exported to Jordan under the US Military Assistance Program.";
	}
}
