using UnityEngine;
using System;
using ValleRa.Math;
//***********************PeRiOD*********************************
//
// 1-D Damped Harmonic Oscillator
// Uses Euler method to integrate
//
// f(t) = -kx - dv
// 
//**************************************************************

public class Spring1D
{
	/// <summary>
	/// Bundles the spring tuning. maxV caps speed, and stopDx and stopDv set how near and how slow
	/// it must be to snap and stop.
	/// </summary>
	public struct Constants
	{
		public float k;			// spring constant
		public float d;			// damping constant
		public float maxV;		// max allowed velocity
		public float stopDx;	// maximum deviation from target to stop
		public float stopDv;	// maximum velocity to stop

		public Constants(float K, float D, float MaxV, float StopDx, float StopDv)
		{
			k = K;
			d = D;
			maxV = MaxV;
			stopDx = StopDx;
			stopDv = StopDv;
		}
	}
	
	private Constants constants;
	private float x, v, targetX;
	private bool isStopped;
	
	// Constructors
	public Spring1D(float X0, Constants SpringConstants)
	{
		constants = SpringConstants;
		x = X0;
		v = 0;
		targetX = X0;
		// Starts at rest on its own target; call SetTargetX to move it.
		isStopped = true;
	}
	
	public Spring1D(float X0, float V0, float TargetX0, Constants SpringConstants)
	{
		constants = SpringConstants;
		x = X0;
		v = V0;
		targetX = TargetX0;
		isStopped = false;
	}

	public void SetTargetX(float TargetX)
	{
		targetX = TargetX;
		isStopped = false;
	}
	
	public float GetTargetX()
	{
		return targetX;
	}

	public void SetPosition(float X)
	{
		// Does not wake a stopped spring; a moved x stays until the target is set again.
		x = X;
	}
	
	public float GetPosition()
	{
		return x;
	}

	public bool IsStopped()
	{
		return isStopped;
	}

	public void Update(float DeltaT)
	{
		if (!isStopped)
		{
			// determine distance and velocity from target
			float dx = targetX - x;

			// check to see if we should stop
			if ((Math.Abs(dx) <= constants.stopDx) && (Math.Abs(v) <= constants.stopDv))
			{
				// Snap exactly to the target so repeated updates settle there rather than drifting
				// in the stop band.
				isStopped = true;
				v = 0;
				x = targetX;
			}
			else
			{
				// F = -kx - dv
				float F = constants.k * dx + -constants.d * v;	// acceleration
				// Position is moved with the old velocity before velocity is updated; swapping the
				// two lines changes the integrator and its stability.
				x += v * DeltaT;								// integrate velocity
				v += F * DeltaT;								// integrate acceleration
				// Large k or DeltaT could otherwise blow up explicit Euler; this keeps speed
				// within ±maxV.
				v = Misc.Clamp(-constants.maxV, constants.maxV, v);		// let's not be ridiculous
			}
		}
	}
}
