using UnityEngine;
using ValleRa.Math;

//***********************PeRiOD*********************************
//
// 2-D Damped Harmonic Oscillator for point2, using floats
// Uses Euler method to integrate
//
// f(t) = -kx - dv
// 
//**************************************************************
public class Spring2D
{
	public struct Point2
	{
		public float x;
		public float y;
		
		public Point2(float X0, float Y0)
		{
			x = X0;
			y = Y0;
		}
	}

	/// <summary>
	/// Shares Spring1D constants, applied alike to each axis.
	/// </summary>
	private Spring1D.Constants constants;
	private Point2 p, v, targetP;
	private bool isStopped;
	
	// Constructors
	public Spring2D(Point2 P0, Spring1D.Constants SpringConstants)
	{
		constants = SpringConstants;
		p = P0;
		v.x = 0;
		v.y = 0;
		targetP = P0;
		isStopped = true;
	}
	
	public Spring2D(Point2 P0, Point2 V0, Point2 TargetP0, Spring1D.Constants SpringConstants)
	{
		constants = SpringConstants;
		p = P0;
		v = V0;
		targetP = TargetP0;
		isStopped = false;
	}
	
	// Set the target position
	public void SetTargetPos(Point2 TargetP)
	{
		targetP = TargetP;
		isStopped = false;
	}

	// Set the position
	public void SetPosition(Point2 P)
	{
		p = P;
	}

	// Get the position
	public Point2 GetPosition()
	{
		return p;
	}

	/// <summary>
	/// Kicks velocity toward the target, in proportion to the distance, for an overshoot. It does
	/// not clear isStopped, so it has no effect on a stopped spring.
	/// </summary>
	public void SetBounce()
	{
		v.x = 0.4f * constants.k * (targetP.x - p.x);
		v.y = 0.4f * constants.k * (targetP.y - p.y);
	}

	// Find out if the body is "stopped"
	public bool IsStopped()
	{
		return isStopped;
	}

	// Update
	public void Update(float DeltaT)
	{
		if (!isStopped)
		{
			// determine distance and velocity from target
			float dx = targetP.x - p.x;
			float dy = targetP.y - p.y;

			// check to see if we should stop
			if ((Mathf.Abs(dx) <= constants.stopDx) && (Mathf.Abs(v.x) <= constants.stopDv) &&
				(Mathf.Abs(dy) <= constants.stopDx) && (Mathf.Abs(v.y) <= constants.stopDv))
			{
				isStopped = true;
				v.x = 0;
				v.y = 0;
				p = targetP;
			}
			else
			{
				// F = -kx - dv
				float Fx = constants.k * dx + -constants.d * v.x;	// acceleration
				float Fy = constants.k * dy + -constants.d * v.y;	// acceleration
				// Same order as Spring1D: position uses the old velocity, then velocity is
				// updated.
				p.x += v.x * DeltaT;								// integrate velocity
				p.y += v.y * DeltaT;
				v.x += Fx * DeltaT;									// integrate acceleration
				v.y += Fy * DeltaT;
				// Each axis is clamped on its own, so diagonal speed can reach maxV times the
				// square root of 2.
				v.x = Misc.Clamp(-constants.maxV, constants.maxV, v.x);		// let's not be ridiculous
				v.y = Misc.Clamp(-constants.maxV, constants.maxV, v.y);
			}
		}
	}
}
