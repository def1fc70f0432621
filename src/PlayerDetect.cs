/*
 * Computes how visible a target is to the player as an alpha value. It takes the larger of a
 * visual term and a radar term, each fading with distance. Detected targets are always kept at or
 * above a minimum floor.
 */
using UnityEngine;
using ValleRa.Math;
using ValleRa.Game;

public class PlayerDetect
{
	const float maxVisualAlpha = 0.6f;
	const float maxRadarAlpha = 0.25f;
	const float minDetectedAlpha = .15f;
	
	private AircraftData playerAircraftData;
	
	public PlayerDetect (AircraftData pPlayerAircraftData)
	{
		playerAircraftData = pPlayerAircraftData;
	}

	public float GetTargetAlpha(MissionObject pTarget)
	{
		float alpha = 0;
		float visualAlpha = 0;
		float radarAlpha = 0;
		
		if (playerAircraftData != null)
		{
			double maxRange = 4800.0d; // effective visual range
			// maxRange starts as the visual range, so the radar and RWR checks below can only
			// lengthen it. If neither beats 4800, radarAlpha uses the same curve at 0.25 instead
			// of 0.6, and the visual term wins in the Max.
			visualAlpha = maxVisualAlpha * (float)(1.0d - Misc.RampStep(2500.0d, maxRange, pTarget.CurrentState.DistToPlayer));

			// check to see if the radar or RWR is better than visual
			if ((playerAircraftData.HasRadar) && (playerAircraftData.RadarRange > maxRange))
			{
				// use player's radar range
				maxRange = playerAircraftData.RadarRange;
			}

			// Check RWR
			if ((playerAircraftData.HasRWR) && (pTarget.AircraftData.HasRadar) &&
				(pTarget.AircraftData.RadarRange > maxRange))
			{
				// use target's radar range
				maxRange = pTarget.AircraftData.RadarRange;
			}

			radarAlpha = maxRadarAlpha * (float)(1.0d - Misc.RampStep(2500.0d, maxRange, pTarget.CurrentState.DistToPlayer));
			alpha = System.Math.Max(radarAlpha, visualAlpha);
		}

		// This floor applies even when playerAircraftData is null. In that case a detected target
		// gets exactly 0.15 and an undetected one gets 0.
		if (pTarget.CurrentState.Detected) alpha = System.Math.Max(alpha, minDetectedAlpha);
		return alpha;
	}
}
