using UnityEngine;

/// <summary>
/// Subclasses refresh xAxis, yAxis and zAxis on each Update.
/// </summary>
public abstract class GameInput
{
	public float xAxis, zAxis, yAxis;
	
	public abstract void Start();
	public abstract void Update();
	public abstract void CenterInput();
	public abstract void ResetToDefault();	//Reset all the option to the default values
	public abstract void SetScale(float xScale, float yScale);
}
