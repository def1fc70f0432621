using System;

using UnityEngine;
using ValleRa.Math;

/// <summary>
/// Base missile specification. The field initialisers are one complete default set, and subclasses
/// overwrite them in their constructors before calling InitData.
/// </summary>
public class MissileData : WeaponData
{
	public enum GuidanceTypeEnum
	{
		Unguided						= 0,
		HeatSeeking_Rear60				= 1,
		HeatSeeking_Rear180				= 2,
		HeatSeeking_LimitedAllAspect	= 3,
		HeatSeeking_AllAspect			= 4,
		Radar_SemiActive				= 5,
		Radar_Active					= 6
	}

	//Physics
	public double Mass							= 71.220001;	//kg
	public double Diameter						= 0.127;		//m
	public double Length						= 2.83;			//m
	public double SubsonicDragCoeff				= 0.677;
	public double SupersonicDragCoeff			= 2.31;

	//Missile
	public double Explosives					= 4.5;					//kg
	public double FusingDistance				= 0.25;					//m
	public GuidanceTypeEnum GuidanceType		= GuidanceTypeEnum.HeatSeeking_Rear60;
	public int Accuracy							= 65;					//percent
	public double MaxTurnRate					= 14;					//deg/sec
	public double MaxLaunchG					= 2;					//g
	public int LaunchReliability				= 70;					//percent
	public double ArmingTime					= 0.5;					//sec
	public double SeekerGimbleLimit				= 25.0;					//+-deg
	public double SeekerTrackRate				= 11.0;					//deg/sec
	public double MinLaunchRange				= 400.0;				//m
	public double MaxLaunchRange				= 4800.0;				//m
	public int CounterCountermeasure			= 40;					//percent
	public int NoiseRejection					= 10;					//percent
	//Physical Data derived by code at init.
	public double DeployedArea;

	//Booster Data
	public double BoosterDuration				= 2.2;				//s
	public double BoosterAccel					= 25.5;				//m/s
	//Booster Data Derived
	public Vector3D BoosterPosition				= new Vector3D(0.0, -1.456, 0.0);	//m Local Pos
	public double BoosterStart;

	//Sustainer Data
	public double SustainerDuration;				//s
	public double SustainerAccel;				//m/s

	//Guidance System Internal Derived Values
	public bool RadarDirectedHeatSeeker;
	public bool Smokeless;
	public double CosSeekerGimbleLimit;				//-
	public double BlastRadius;						//m

	//Misc
	public bool RailLaunched = true;

	/// <summary>
	/// Turns the raw fields into derived ones, so call it after every raw field is set. It also
	/// rewrites MaxLaunchRange in place, so a second call shrinks an already capped range again.
	/// For example, 15000 m becomes 6840 m on the first call and 5208 m on the second. The blast
	/// radius is the fourth root of Explosives * 8400: 4.5 kg gives about 13.9 m and 9.5 kg about
	/// 16.8 m. With Explosives at zero or below, BlastRadius keeps its prior value, which is 0
	/// unless it was set.
	/// </summary>
	public void InitData()
	{
		double airDragRadius			= Diameter * 0.5;

		//Calculated Values:
		DeployedArea					= Math.PI * airDragRadius * airDragRadius;
		// The cosine is stored so an angle can be tested against the gimbal limit without an
		// arccosine. 25 degrees gives about 0.906 and 46 degrees about 0.695.
		CosSeekerGimbleLimit			= Math.Cos(SeekerGimbleLimit * Math.PI / 180.0);

		//Enforce rules based on semi-active vs heat seek
		if(MissileTargeting.IsHeatSeeker(this))
		{
			//Reset Max Launch Range
			double irSeekRange = 4800.0;
			// RadarDirectedHeatSeeker is read here, so it must be set before InitData. It doubles
			// the base seek range to 9600 m.
			if(RadarDirectedHeatSeeker)
			{		irSeekRange = 2.0 * irSeekRange;		}

			//Cap Sidewinder Seek Range
			if(MaxLaunchRange > irSeekRange)
			{
				// Only 20% of the range beyond the seek range is kept. With a 4800 m seek range,
				// 15000 m becomes 4800 + 10200 * 0.2 = 6840 m, and 14000 m becomes 6640 m.
				double delta = MaxLaunchRange - irSeekRange;
				MaxLaunchRange = irSeekRange + (delta * 0.2);

				// This ceiling is only reached when the raw range exceeds 50800 m, or 31600 m for
				// a radar-directed heat seeker.
				if(MaxLaunchRange > 14000.0)
				{	MaxLaunchRange = 14000.0;	}
			}
		}

		//Fragmentation area is proportional to explosive content.
		if(Explosives > 0)
		{
			//42000 J per kg of explosive, times 1000, scaled down by 5000.
			BlastRadius = Math.Pow(Explosives * 42000.0 * 1000 / (5000.0), 0.25);
		}
	}

	/// <summary>
	/// Gives a unitless rating, the product of reliability-weighted accuracy, the square root of
	/// range in km, a seeker factor and a counter-countermeasure factor. It uses MaxLaunchRange as
	/// already capped by InitData. For AIM-9B: 0.455 * 2.19 * 0.25 * 0.7 * 0.1 is about 0.017.
	/// </summary>
	public static double CalculateMissileFirepower(MissileData MissileData)
	{
		//Accuracy represents how close the weapon would impact to intended under ideal conditions
		double accuracy = MissileData.Accuracy * MissileData.LaunchReliability / 10000.0;//(Reliability turns accuracy percentage into a decimal)
		//Range effects how long a target has to realize a launch is occuring, and react
		double range = Math.Sqrt( MissileData.MaxLaunchRange / 1000.0);//(range is sqrt of km )
		//Counter CounterMeasure rating is a math function of how good a pilot is at dealing with defensive gear.
		double countercountermeasures = 0.5 * (1 + MissileData.CounterCountermeasure / 100.0);
		//Seekertype indicates the missile's likelyhood to score a hit once launched.
		double seekertype = 1.0;
		// Types not listed here, namely Unguided, HeatSeeking_AllAspect and Radar_Active, keep a
		// factor of 1.0.
		switch(MissileData.GuidanceType)
		{
			case GuidanceTypeEnum.HeatSeeking_Rear60:			{	seekertype = 0.25;	}	break;
			case GuidanceTypeEnum.HeatSeeking_Rear180:			{	seekertype = 0.5;	}	break;
			case GuidanceTypeEnum.HeatSeeking_LimitedAllAspect:{	seekertype = 0.75;	}	break;
			case GuidanceTypeEnum.Radar_SemiActive:		{	seekertype = 0.75;	}	break;
		}
		//the multiplier of 0.1 is to scale the approximated firepower to a number comparable to gun firepower calculations.
		return 0.1*accuracy * range * seekertype * countercountermeasures;
	}
}
