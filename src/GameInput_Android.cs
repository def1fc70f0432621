using UnityEngine;
using ValleRa.Math;

/// <summary>
/// Tilt input. Orientation is taken relative to the calibrated zero, converted to roll, pitch and
/// yaw, then scaled, dead-zoned and squared.
/// </summary>
public class GameInput_Android : GameInput
{
	public static bool useGyro = false;
	
	public static float xAxisScale = 2f;
	public static float yAxisScale = 3f;
	public static float zAxisScale = 2f;
	
	public static float xDeadZone = 0.1f;
	public static float yDeadZone = 0.1f;
	public static float zDeadZone = 0.1f;
	
	//since we want to simulate the rotation, we need to monitor the roll angle
	//but the roll is only given of every 90 deg, which will result in invalid joystick range
	//the pitch gives a smooth result
	//min pitch => -20 deg
	//max pitch => -70 deg
	public static float minDefaultPitch = -0.349065842f;
	public static float maxDefaultPitch = -1.221730532f;
	
	//based on a normalize data, all the angle (360 deg) is mapped between -1 and 1
	//180 deg is 1; => 1/3 => 120 deg is in full control of the joystick
	static float angleScale = 1.27323950f;
	
	static float accelerometerUpdateInterval = 1f / 6f;
	
	//the cutoff frequency.  kernelWidthInSeconds = 1 / (2f * Mathf.Pi * lowPassFilterFactor);
	static float lowPassKernelWidthInSeconds = 1f;
	
	/// <summary>
	/// (1/6) / 1 gives about 0.167, so each sample moves the filtered value 16.7% toward the new
	/// reading.
	/// </summary>
	static float lowPassFilterFactor = accelerometerUpdateInterval / lowPassKernelWidthInSeconds;

	//earth magnetic field is between 21 and 69 microteslas
	//we also add some safe guard
	static float minMicroTesla = 20f;
	static float maxMicroTesla = 60f;	

	public override void Start()
	{
		_InitFilter();
		CenterInput();
	}
	
	public override void SetScale (float xScale, float yScale)
	{
		//limit the xscale and yscale to a value between 0.5 and 1.5
		xScale = Misc.Clamp(0.5f, 1.5f, xScale);
		yScale = Misc.Clamp(0.5f, 1.5f, yScale);
		
		xAxisScale = 2f * xScale;
		yAxisScale = 3f * yScale;
		zAxisScale = 2f * xScale;
		
		xDeadZone = 0.1f * (2f - xScale);
		yDeadZone = 0.1f * (2f - yScale);
		zDeadZone = 0.1f * (2f - xScale);
		
	}
	
	public override void Update ()
	{
		currentOrientation = _GetOrientation();
		
		//we need the relative orientation
		//that way whenever we press the calibration button
		//it will become our zero reference
		relOrientation = zeroOrientationT * currentOrientation;
		
		Angles3D pyr = new Angles3D();
		pyr.SetFromMatrix(relOrientation);
		
		// For example, a roll of 0.5 rad becomes 0.637 before the axis scale is applied.
		float value = (float)pyr.roll * angleScale;
		xAxis = _GetInputValue(value, xAxisScale, xDeadZone);
		value = (float)pyr.pitch * angleScale;
		yAxis = _GetInputValue(-value, yAxisScale, yDeadZone);
		
		//if the gyro or compass are not available, we use roll rate for yaw
		if(useGyro || compassEnabled)
		{
			value = (float)pyr.yaw * angleScale;
		}
		else
		{
			// Without a yaw source, negated roll stands in, so rolling also yaws.
			value = -(float)pyr.roll * angleScale;
		}
		zAxis = _GetInputValue(-value, zAxisScale, zDeadZone);
	}
	
	public override void CenterInput()
	{
		// This local shadows the static field, so calibrating leaves the stored currentOrientation
		// unchanged.
		Matrix3D currentOrientation = _GetOrientation();
		
		// The compass zero also serves as the fallback for out-of-range compass readings.
		zeroCompassValue = lowPassCompassValue;
		zeroOrientationT = Matrix3D.GetTranspose(currentOrientation);
	}
	
	public override void ResetToDefault()
	{
		CenterInput();
	}
	
	Matrix3D _GetOrientation()
	{
		if(useGyro)
		{
			return _GetOrientationGryo();
		}
		else if(compassEnabled)
		{
			return _GetOrientationAccelCompass();
		}
		else
		{
			return _GetOrientationAccel();
		}
	}

	#region Orientation
	
	Matrix3D _GetOrientationGryo()
	{
		return default(Matrix3D);
	}

	Matrix3D _GetOrientationAccelCompass()
	{
		//-field is important to get the correct yaw calculation
		//field is in the roll axis
		//we need to rotate again
		LowPassFilterAccelerometer();
		LowPassFilterCompass();
		
		// Device axes are remapped into the library frame before the matrix is built.
		Vector3D accel = new Vector3D(-lowPassAccelValue.y, -lowPassAccelValue.z, lowPassAccelValue.x);
		Vector3D field = new Vector3D(-lowPassCompassValue.y, -lowPassCompassValue.z, lowPassCompassValue.x);
		
		Matrix3D EarthRotationMat = default(Matrix3D);
		
		//X is parallel to accel, Y is parallelt -field, Z is the cross
		EarthRotationMat.SetFromVectors(accel, field);
		EarthRotationMat.RotatePitch(System.Math.PI / 2.0);
		EarthRotationMat.Transpose();
		
		return EarthRotationMat;
	}
	
	Matrix3D _GetOrientationAccel()
	{
		Vector3 accel = LowPassFilterAccelerometer();
		// Normalising keeps each component within -1 to 1, as Asin requires.
		accel.Normalize();
		
		float pitchAngle = _GetAccelPitchAngle(accel);
		float rollAngle = _GetAccelRollAngle(accel);
		
		Matrix3D rotMat = default(Matrix3D);
		rotMat.SetFromAngles(0.0, (double)pitchAngle, (double)(-rollAngle));
			
		return rotMat;
	}
	
	#endregion
	
	#region Utility
	
	float _GetAccelPitchAngle(Vector3 Accel)
	{
		
		float pitch = SafeTrig.Asin(Accel.z);
		
		//the pitch we need for the joystick is +90 deg at -90 deg at nose pointing to the ground
		//and -90 deg at -90 deg
		if(Accel.x > 0)
		{
			if(pitch < 0)
			{
				pitch = -Mathf.PI - pitch;
			}
			else
			{
				pitch = Mathf.PI - pitch;
			}
		}
		
		return pitch;
	}
	
	float _GetAccelRollAngle(Vector3 Accel)
	{
		//Oritnatation Reference. Physics and Math of space flight. page 44
		float roll =  SafeTrig.Asin(Accel.y);
		return roll;
	}
	
	float _GetInputValue(float RawInput, float Scale, float DeadZone)
	{
		//if we are doing a calibration, we will get out of bound value that could go through if we don't clamp here
		//it is safer to have the clamp here anyways
		//this function also takes care of applying the dead zone
		//we need to apply it here in this common place so all the input source (raw raw, gyro, accelerometer, etc)
		//end up with the same treatment
		float scaledInput = RawInput * Scale;
		
		float absScaleInput = Mathf.Abs(scaledInput);
		
		if(absScaleInput < DeadZone)
		{
			return 0f;
		}
		
		float targetInput = scaledInput;
		if(targetInput > 0f)
		{
			targetInput -= DeadZone;
			targetInput = targetInput * targetInput;	//estimate exponential
		}
		else
		{
			targetInput += DeadZone;
			targetInput = -(targetInput * targetInput);	//estimate exponential
		}
		
		return Misc.Clamp(-1f, 1f, targetInput);
	}
	
	#endregion

	#region Implementation
	
	static Matrix3D zeroOrientationT;
	static Matrix3D currentOrientation;
	static Matrix3D relOrientation;
	
	static Vector3 lowPassAccelValue;
	public static Vector3 lowPassCompassValue;
	static bool compassEnabled = false;	//no compass support for now
	static int invalidCompassCount = 0;
	static Vector3 zeroCompassValue;
	
	static Gyroscope gscope = null;

	#endregion

	#region Filter

	void _InitFilter()
	{
		// Seeds the filters with live readings so filtering does not start from zero.
		lowPassAccelValue = _GetAcceleration();
		
		lowPassCompassValue = Input.compass.rawVector;
		zeroCompassValue = lowPassCompassValue;
	}

	Vector3 LowPassFilterAccelerometer()
	{
		lowPassAccelValue = Vector3.Lerp(lowPassAccelValue, _GetAcceleration(), lowPassFilterFactor);
		return lowPassAccelValue;
	}
	Vector3 _GetAcceleration()
	{
		//RowPitchYawn library needs
		//accel.x = cellphone's y
		//accel.y = cellphone's x
		//accel.z = cellphone's z
		Vector3 accel = Input.acceleration;
		return new Vector3(accel.y, -accel.x, accel.z);
	}

	Vector3 LowPassFilterCompass()
	{
		Vector3 compassValue = Input.compass.rawVector;
		
		//compass value could be invalid
		float relativeIntensity = Input.compass.rawVector.magnitude;
		// Readings outside 20 to 60 microtesla are replaced with the calibrated reference and
		// counted, so the filter does not follow them.
		if(relativeIntensity < minMicroTesla || relativeIntensity > maxMicroTesla)
		{
			compassValue = zeroCompassValue;	//fall back on the zero compass value
			invalidCompassCount++;
		}
		
		lowPassCompassValue = Vector3.Lerp(lowPassCompassValue, compassValue, lowPassFilterFactor);
		return lowPassCompassValue;
	}

	#endregion
}
