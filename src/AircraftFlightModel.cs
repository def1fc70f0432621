using UnityEngine;
using ValleRa;
using ValleRa.Physics;
using ValleRa.Environment;
using ValleRa.Math;
using System;

/// <summary>
/// Per-aircraft flight physics. Body axes as used here: y forward, z upward for lift, x sideways.
/// It owns the State, Control and AI objects it creates.
/// </summary>
public class AircraftFlightModel {
private AircraftData aircraftData;
private RigidBody	objectFrame;
private double		lastAlpha;
private double		deathRollCmd;

// --------------------------------------------------

public AircraftFlightModel(MissionObject pAircraftInit) {
	aircraftData = pAircraftInit.AircraftData;
	objectFrame = pAircraftInit.CurrentState.frame;
	
	State = new AircraftState();
	Control = new AircraftControl();
	Control.isPlayerControlled = pAircraftInit.IsPlayerObject;
	AI = new AircraftAI(this, pAircraftInit);

	{
		// balance to loaded mass
		double scale = aircraftData.LoadedMass / aircraftData.EmptyMass;
		// Inertia is scaled by the same loaded/empty mass ratio. Example: 8000 loaded over 6000
		// empty scales each empty inertia by 1.333.
		objectFrame.SetMass(aircraftData.LoadedMass);
		objectFrame.SetInertia(scale*aircraftData.EmptyInertiaX,scale*aircraftData.EmptyInertiaY,scale*aircraftData.EmptyInertiaZ);
	}

	// apply initial frame
	objectFrame.position = pAircraftInit.InitialFrame.position;
	objectFrame.SetAngles(pAircraftInit.InitialFrame.GetAngles());
	lastAlpha = 0.0;

	// The player gets fixed fast control rates; AI aircraft use the per-type rates. AI yaw keeps
	// its default rate.
	if (pAircraftInit.IsPlayerObject) {
		// for better turning capability
		Control.pitch.changeRate    = 20.0;
		Control.roll.changeRate     = 20.0;
		Control.yaw.changeRate      = 100.0;
		Control.throttle.changeRate = 0.6;
	} else {
		Control.pitch.changeRate    = aircraftData.PitchControlRate;
		Control.roll.changeRate     = aircraftData.RollControlRate;
		Control.throttle.changeRate = aircraftData.ThrottleRate;
	}
	Control.airbrakes.changeRate = 1.5;
	Control.flaps.changeRate     = 0.2;

	// set initial aircarft velocity.
	//   Simply for giving the a/c high kinetic energy initially.
	{
		// The cruise figure is treated as indicated speed and turned into true speed by dividing
		// by the density factor at the start altitude.
		double initialSpeed = aircraftData.CruiseSpeed / Atmosphere.GetSqrtDensityRatio(objectFrame.position.z);
		if (pAircraftInit.IsPlayerObject && aircraftData.pPropEngine != null) {
			// make initial speed higher than standard
			// for consistency with jet planes.
			initialSpeed = 1.25 * aircraftData.CornerSpeed / Atmosphere.GetSqrtDensityRatio(objectFrame.position.z);
		}
		Vector3D initialVelocity = initialSpeed * objectFrame.GetOrientationVectorJ();
		objectFrame.SetVelocity(initialVelocity);
		// setup InfoPanel
		State.mach = 0.8;
		State.speedIAS = aircraftData.CruiseSpeed;
		State.altitudeAGL = objectFrame.position.z; // as stay at home base, AGL = MSL
	}
}
	
public AircraftState State   { get; private set; }
public AircraftControl Control { get; private set; }
public AircraftAI AI            { get; private set; }

public RigidBody GetFrame() {
	return objectFrame;
}

public AircraftData GetData() {
	return aircraftData;
}

// --------------------------------------------------

public void FixedUpdate(double DeltaT) {
	// While paused or removed, nothing is integrated, so lastAlpha and State keep their old
	// values.
	if (GameEngine.Paused) return;
	if (State.isRemoved) return;
	
	// calculate current atmospheric values
	Atmosphere.SetCurrentAltitude(objectFrame.position.z);
	double speedOfSound	 = Atmosphere.GetCurrentSpeedOfSound();
	double invSpeedOfSound = Atmosphere.GetCurrentInvSpeedOfSound();
	double sqrtDensityRatio= Atmosphere.GetCurrentSqrtDensityRatio();
	// This is the reciprocal of the sqrt ratio, not its square; it is used to turn the
	// indicated-speed limits below into true speed.
	double densityRatio	= 1.0 / sqrtDensityRatio;
	double density			= Atmosphere.GetCurrentDensity();
	Atmosphere.ClearCurrentAltitude();
	
	// motion state
	Vector3D bodyVelocity   = objectFrame.GetBodyVelocity();
	Vector3D bodyAngularVel = objectFrame.GetAngularVelocity();

	// various properties
	double mass	 = objectFrame.GetMass() * Gravity.g;
	double speedTAS   = bodyVelocity.GetMagnitude();
	double speedIAS   = speedTAS * sqrtDensityRatio;
	double machNumber = speedTAS * invSpeedOfSound;
	double dynPressure= 0.5 * density * bodyVelocity.GetSquare();

	// AI operation
	if (!Control.isPlayerControlled || Control.autoPilot) {
		AI.FixedUpdate(DeltaT);
	}
	// AI runs first so its inputs are smoothed by Control in the same step.
	Control.FixedUpdate(DeltaT);

	// prepare some variables corresponding to aerodynamic parameters
	double speedRatio = 1.0; if (bodyVelocity.y > 1.0) speedRatio = 1.0 / bodyVelocity.y;
	double p = bodyAngularVel.x * speedRatio;
	double q = bodyAngularVel.y * speedRatio;
	double r = - bodyAngularVel.z * speedRatio;

	// angle of attack
	double alpha = SafeTrig.Atan2(-bodyVelocity.z,bodyVelocity.y);
	// side slip angle (approximation)
	double speedYZ = System.Math.Sqrt(bodyVelocity.x * bodyVelocity.x + bodyVelocity.y * bodyVelocity.y);
	// The floor keeps the slip ratio finite when both x and y speed are near zero.
	if (speedYZ < 0.001) speedYZ = 0.001;
	double beta = System.Math.Sin(bodyVelocity.x/speedYZ);
	// time rate of alpha for apparent moment from rotation.
	double alphaRate = Misc.Clamp(-0.1,0.1, speedRatio * (alpha - lastAlpha)/DeltaT);
	lastAlpha = alpha;

	// do aerodynamics
	Vector3D force		 = new Vector3D();
	Vector3D moment	 = new Vector3D();
	
	// lift and drag
	double limitedAlpha = alpha;
	if (limitedAlpha > aircraftData.MaxAlpha) {
		limitedAlpha = aircraftData.MaxAlpha;
	} else if (limitedAlpha < -aircraftData.MaxAlpha) {
		limitedAlpha = -aircraftData.MaxAlpha;
	}

	// Slats cap the alpha that feeds induced drag below MaxAlpha, so drag stops growing in the
	// last SlatAlphaDelta of alpha while lift keeps growing.
	double clAlpha = limitedAlpha;
	if (aircraftData.SlatAlphaDelta > 0.0) {
		double slatThreshold = aircraftData.MaxAlpha - aircraftData.SlatAlphaDelta;
		if (clAlpha > slatThreshold) clAlpha = slatThreshold;
	}
	double Cl = aircraftData.CLa * limitedAlpha;
	double cdWave = aircraftData.CDL * clAlpha * clAlpha;
	// Players below corner speed get proportionally less induced drag; at half corner speed this
	// term is halved.
	if (Control.isPlayerControlled && speedIAS < aircraftData.CornerSpeed) {
		cdWave = cdWave * speedIAS / aircraftData.CornerSpeed;
	}
	double Cd = (aircraftData.CD0 + cdWave) * aircraftData.CD0MachTable.Interpolate(machNumber);

	double dynAlpha = System.Math.Cos(alpha);
	double sAlpha = System.Math.Sin(alpha);
		
	double Cx = -dynAlpha * Cl-sAlpha * Cd;
	double Cz = sAlpha * Cl-dynAlpha * Cd;
		
	// lift and drag
	force.x = dynPressure * (aircraftData.Cyb*beta        + aircraftData.Cyr*r);
	force.y = dynPressure * Cz;
	force.z =-dynPressure * Cx;
	
	{
		// limit lift for simulating stall
		// when G too large (for simulating airbrakes effect)
		double maxLift = aircraftData.MaxG * mass;
		// Lift is capped at MaxG times weight, so State.gLoading never reads above MaxG.
		if (force.z > maxLift) {
			force.z = maxLift;
		}
	}
		
	// torque
	moment.x= dynPressure * (-Cx*aircraftData.Xac + aircraftData.Cmq*p      + aircraftData.Cmad*alphaRate);
	moment.y= dynPressure *  aircraftData.Clp*q     ;
	moment.z=-dynPressure * (aircraftData.Cnb*beta      + aircraftData.Cnr*r);
	// Authority falls with the square of speed above the reference speed. Example: at twice corner
	// speed, pitch input is scaled by 0.25.
	double inputRatePitch = _GetReudcedControlRate(speedIAS,aircraftData.CornerSpeed);
	double inputRateRoll  = _GetReudcedControlRate(speedIAS,aircraftData.MaxRollRateSpeed);
	if (aircraftData.CldaIASTable != null) {
		inputRateRoll *= aircraftData.CldaIASTable.Interpolate(speedIAS);
	}
	double inputPitch = Control.pitch.currentSetting * inputRatePitch;
	double inputRoll = Control.roll.currentSetting * inputRateRoll;
	// This uses the previous frame's State.speedIAS. Below corner speed, nose-down input scales
	// from 0.5 at zero speed up to 1.0.
	if (State.speedIAS < aircraftData.CornerSpeed && inputPitch < 0.0) {
		inputPitch *= 0.5*(State.speedIAS/aircraftData.CornerSpeed)+0.5;
	}

	moment.x+= dynPressure * aircraftData.Cmde * inputPitch * aircraftData.CmdeMachTable.Interpolate(machNumber);
	moment.y+= dynPressure * aircraftData.Clda * inputRoll * aircraftData.CldaMachTable.Interpolate(machNumber);
	
	// longitudinal moment
	// downward moment since z is downward.
	double vMin = 1.2 * aircraftData.StallSpeed;
	// The nose-down balance moment fades with the square of speed below 1.2 times stall speed.
	if (speedIAS > vMin) {
		moment.x -= mass * aircraftData.Xac;
	} else {
		moment.x -= mass * aircraftData.Xac * speedIAS * speedIAS / (vMin * vMin);
	}
	
	// gravity (always added)
	Vector3D wt = objectFrame.ConvertToBodyVector(Gravity.vector) * aircraftData.LoadedMass;
	force += wt;

	// engine thrust
	if (aircraftData.pPropEngine == null) {
		// thrust
		force.y += _GetJetEngineThrust(machNumber);
	} else {
		// prop
		force.y += _GetPropEngineThrust();
	}

	// drag & lift due to airbrakes
	if (Control.airbrakes.currentSetting > 0.0) {
		// high drag
		//	because of smaller D than model value.
		force.y -= 2.0 * Control.airbrakes.currentSetting * mass;
	}

	objectFrame.AddMoment(moment);
	objectFrame.AddForce(force);
	
	// The moment and force must be added before Update, which consumes them for this step.
	objectFrame.Update(DeltaT);

	Vector3D newBodyVelocity = objectFrame.GetBodyVelocity();
	// avoid usual flight data errors
	{
		// After integration, forward speed is clamped between the stall and maximum limits,
		// converted to true speed. Mach is also capped at MachLimit.
		double minIAS = aircraftData.StallSpeed * densityRatio;
		if (newBodyVelocity.y < minIAS) {
			newBodyVelocity.y = minIAS;
			// Don't set stall here, because player might be making a 'hammerhead' and may
			//  still be under control even though GPU speed could be less than minIAS.
		} else {
			double maxIAS = aircraftData.MaxSpeedSL * densityRatio;
			newBodyVelocity.y = Misc.Min(newBodyVelocity.y,maxIAS);
			double maxMach = aircraftData.MachLimit * speedOfSound;
			newBodyVelocity.y = Misc.Min(newBodyVelocity.y,maxMach);
		}
		// limit side slip
		double maxAbsSlipSpeed = Math.Abs(objectFrame.GetOrientationVectorJ().z)*newBodyVelocity.y * 0.1;
		newBodyVelocity.x = Misc.Clamp(-maxAbsSlipSpeed, maxAbsSlipSpeed, newBodyVelocity.x);
	}
	objectFrame.SetBodyVelocity(newBodyVelocity);

	// save flight informations
	State.speedIAS= speedIAS;
	State.mach	 = machNumber;
	State.altitude= objectFrame.position.z;
	State.gLoading= (force.z - wt.z) / mass;
	State.alpha   = alpha;
	State.heading = objectFrame.GetAngles().yaw;
}

/// <summary>
/// Returns 1 below 98% of the limit, then ramps to 0 at the limit; it is used to fade thrust near
/// the Mach and ceiling limits.
/// </summary>
private double _GetLimitedValue(double Value, double Limit) {
	return 1 - Misc.RampStep(0.98*Limit,Limit, Value);
}

private double _GetReudcedControlRate(double AirspeedIAS, double MaxAirspeed) {
	if (AirspeedIAS > MaxAirspeed) {
		return MaxAirspeed*MaxAirspeed/(AirspeedIAS*AirspeedIAS);
	}
	return 1.0;
}

private double _GetJetEngineThrust(double mach) {
	double thrust = 0.0;
	double throttle = Control.throttle.currentSetting;
	if (aircraftData.hasAfterburner && aircraftData.WetThrustTable != null) {
		// Above the afterburner threshold the wet table takes the raw throttle; below it, throttle
		// is rescaled to 0..1 of dry thrust.
		State.isOnAfterburner = throttle > aircraftData.AfterburnerThreshhold;
		if (throttle > aircraftData.AfterburnerThreshhold) {
			// use wet
			thrust = aircraftData.WetThrustTable.Interpolate(mach) * throttle * _GetLimitedValue(mach,aircraftData.MachLimit);
		} else {
			// use dry
			double totalThrottle = throttle / aircraftData.AfterburnerThreshhold;
			thrust = aircraftData.DryThrustTable.Interpolate(mach) * totalThrottle * _GetLimitedValue(mach,aircraftData.MachLimitDry);
		}
	} else {
		// only use dry
		thrust = aircraftData.DryThrustTable.Interpolate(mach) * throttle * _GetLimitedValue(mach,aircraftData.MachLimitDry);
	}
	// effect of air density
	thrust *= aircraftData.EngineAltitudeTable.Interpolate(objectFrame.position.z);
	// limitation above flight ceiling (for artificial climbing)
	thrust *= _GetLimitedValue(objectFrame.position.z, aircraftData.Ceiling);
	
	return thrust;
}

/// <summary>
/// Thrust is power divided by forward speed, capped at the static thrust, times the throttle. Below
/// 1 m/s the raw power is used before that cap.
/// </summary>
private double _GetPropEngineThrust() {
	Vector3D bodyVel = objectFrame.GetBodyVelocity();
	double forwardSpeed = bodyVel.y;
	double speedExponent = 1.0;
	if (forwardSpeed > 1.0) {
		speedExponent/= forwardSpeed;
	}
	double thrust = speedExponent * aircraftData.pPropEngine.PropEnginePower;
	thrust *= aircraftData.EngineAltitudeTable.Interpolate(objectFrame.position.z);
	thrust = Math.Min(thrust, aircraftData.pPropEngine.PropMaxStaticThrust);
	thrust *= Control.throttle.currentSetting;
	
	// limitation above flight ceiling (for artificial climbing)
	thrust *= _GetLimitedValue(objectFrame.position.z, aircraftData.Ceiling);

	// Gyroscopic moments from the propeller are added only for AI or autopilot flight.
	if (!Control.isPlayerControlled || Control.autoPilot){
		Vector3D gyroMoment = new Vector3D();
		Vector3D angularVelocity = objectFrame.GetAngularVelocity();
		gyroMoment.x += angularVelocity.z * aircraftData.pPropEngine.PropGyroInertia;
		gyroMoment.z -= angularVelocity.x * aircraftData.pPropEngine.PropGyroInertia;
		objectFrame.AddMoment(gyroMoment);
	}
	return thrust;
}

}
