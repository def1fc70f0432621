/*
 * Loads a fixed set of effect prefabs from Resources by name and exposes them as public fields for
 * other code to instantiate; nothing is instantiated here.
 */
using UnityEngine;


//============================================================================
public class FlightEffects
{
	/// <summary>
	/// Component type names as strings, for component lookups by name.
	/// </summary>
	public const string ParicleSystemComponentName = "ParticleSystem";
	public const string TrailRendererComponentName = "TrailRenderer";

	/// <summary>
	/// Each field is null when no prefab of that name loads, and the constructor does not check for
	/// that.
	/// </summary>
	public GameObject prefabBullet;
	public GameObject prefabWingtipVortex;
	public GameObject prefabAfterburner;
	public GameObject prefabAfterburnerSmall;
	public GameObject prefabGunFire;
	public GameObject prefabGunSmoke;
	public GameObject prefabExplosionAircraft;
	public GameObject prefabExplosionMissile;
	public GameObject prefabMissileSmoke;
	public GameObject prefabMissileFire;
	public GameObject prefabMissileTrail;
	public GameObject prefabAircraftExhaustTrail;

	//========================================================================
	public FlightEffects()
	{
		// Loading happens once per FlightEffects instance, each field filled by a Resources.Load
		// call with its asset name.
		prefabBullet = (GameObject)Resources.Load("GameObject_Bullet");
		prefabWingtipVortex = (GameObject)Resources.Load("Effect_WingtipVortex");
		prefabAfterburner = (GameObject)Resources.Load("Effect_Afterburner");
		prefabAfterburnerSmall = (GameObject)Resources.Load("Effect_Afterburner_Small");
		prefabGunFire = (GameObject)Resources.Load("Effect_GunFire");
		prefabGunSmoke = (GameObject)Resources.Load("Effect_GunSmoke");
		prefabExplosionAircraft = (GameObject)Resources.Load("Detonator-Aircraft");
		prefabExplosionMissile = (GameObject)Resources.Load("Detonator-Missile");
		prefabMissileSmoke = (GameObject)Resources.Load("Effect_MissileSmoke");
		prefabMissileFire = (GameObject)Resources.Load("Effect_MissileFire");
		prefabMissileTrail = (GameObject)Resources.Load("Effect_MissileTrail");
		prefabAircraftExhaustTrail = (GameObject)Resources.Load("Effect_AircraftExhaustTrail");
	}
}
