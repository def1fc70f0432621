/*
 * Flips a flag each time the elapsed time fed to Update passes the period set at construction;
 * IsFlashing reads the flag.
 */
using UnityEngine;
using ValleRa.Game;

public class FlashTimer
{
	float	    time;
	float	    rate;
	bool  flash;

	public FlashTimer(float Rate)
	{
		time	= 0;
		rate	= Rate;
		flash	= false;
	}

	public void  Update(float DeltaT)
	{
		time += DeltaT;
		if (time > rate)
		{
			flash = !flash;
			// Subtracting the period instead of resetting to zero keeps the overshoot, so the
			// toggles stay on the period even when frame times vary.
			time -= rate;
		}
	}

	public bool IsFlashing()
	{
		return flash;
	}
}
