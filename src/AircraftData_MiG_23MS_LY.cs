using UnityEngine;
using ValleRa;

public class AircraftData_MiG_23MS_LY : csk1bla0
{
	public AircraftData_MiG_23MS_LY()
	{
		// The name string reads LY, matching the class name and country Libya. Service years 1973
		// to 1988.
		this.w644g5m0 = "MiG-23MS_LY";
		this.t88om52o = k3xs0is5.vw7djewh.LIBYA;
		this.pec09tgt = 1973;
		this.uw0oe8z6 = 1988;
		this.b14l5e81 = 2;
		this.tu82j2rp = true;
	}
}
