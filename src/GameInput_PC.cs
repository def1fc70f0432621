using UnityEngine;

public class GameInput_PC : GameInput
{
	public override void Start()
	{
		CenterInput();	
	}
	
	/// <summary>
	/// Keyboard input ignores the sensitivity settings.
	/// </summary>
	public override void SetScale (float xScale, float yScale)
	{
		
	}
	
	public override void Update ()
	{
		// Axes come from the Unity input manager and are already in the range -1 to 1.
		xAxis = Input.GetAxis("Horizontal");
		yAxis = Input.GetAxis("Vertical");
		//like the cesspna, if the input is left at 0, we need to trim up a bit to give thrust
		zAxis = 0.7f;
	}
	
	public override void CenterInput()
	{
		xAxis = yAxis = zAxis = 0f;
	}
	
	public override void ResetToDefault()
	{
		CenterInput();
	}
}
