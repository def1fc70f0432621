/*
 * Holds per-aircraft flight and equipment values as public fields; AircraftFlightModel overwrites
 * speed, Mach, altitude, g-load, alpha, heading and the afterburner flag during its updates.
 */
using ValleRa.Math;

public class AircraftState {

public double	speedIAS;
public double	mach;
public double	altitude;
public double altitudeAGL;
public double	alpha;
public double	gLoading;
public double	damageFraction;
public bool	isOnFire;
public bool	isRemoved;
public double	heading;
public bool   isOnAfterburner;
public bool   hasECM, releaseDecoy;
public bool   hasGun, hasRQ_IRM, hasAS_IRM, hasRHM;
public int    missileTypeIRM, missileTypeRHM;
public MissileData missileDataIRM, missileDataRHM;

}
