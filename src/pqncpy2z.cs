/*
 * Sets the i55z4n30 fields to the name MiG-17PF_IQ, the country IRAQ and the values 1962 and 1969.
 */
using UnityEngine;
using ValleRa;

public class pqncpy2z : i55z4n30
{
	public pqncpy2z()
	{
		this.w644g5m0 = "MiG-17PF_IQ";
		this.t88om52o = k3xs0is5.vw7djewh.IRAQ;
		this.pec09tgt = 1962;
		this.uw0oe8z6 = 1969;
		this.b14l5e81 = 1;
		this.tu82j2rp = true;
	}
}
