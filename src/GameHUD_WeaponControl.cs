/*
 * Base class for HUD weapon controls. It holds the FlightEngine and weapon inventory and provides
 * virtual hooks with neutral defaults: missile index -1, no target, no missiles left, zero seeker
 * volume and a NoChange result from OnGUI. The constructor never assigns weaponButton, and every
 * method that touches it checks for null first.
 */
using UnityEngine;

public class GameHUD_WeaponControl
{
	public enum ResultCodeEnum {NoChange, GunFired, MissileFiredHit, MissileFiredMiss, MissileFailed, DecoyReleased};

	public const float ReleaseInterval = 0.50f;
	public FlightEngine flightEngine;

	public MenuButton	weaponButton;
	public AircraftWeapon	weaponInventory;

	static public Color	armingTextColor = new Color(1, 0.6f, 0.1f, 1);
	static public Color	textBackgroundColor = new Color(0.3f, 0.3f, 0.3f, 1);
	static public Vector2	centerPos = new Vector2(240, 160);

	// Does not fly off screen until all effects are flown off screen
	public bool	offScreen;


	public GameHUD_WeaponControl(
		AircraftWeapon	Weapon,
		Rect		ButtonPosition,
		Texture2D	IconTex,
		Texture2D	IconTexHi
	)
	{
		flightEngine = GameEngine.Flight;

		weaponInventory = Weapon;
	}
	
	public virtual int		GetMissileIndex()
	{
		return -1;
	}
	
	public virtual AircraftObject		GetCurrentTarget()
	{
		return null;
	}
	
	public virtual void		AircraftRemoved(AircraftObject RemovedAircraft)
	{
	}

	public virtual bool		isSeekerMissile()
	{
		return false;
	}
	
	public virtual bool		HasMissileLeft()
	{
		return (false);
	}
	
	public virtual float		GetSeekerVolume()
	{
		return 0.0f;
	}
	
	public void		FlyOffScreen()
	{
		if (weaponButton != null) {
			weaponButton.FlyOffScreen();
			// offScreen changes only when a button exists; without one it keeps its previous
			// value.
			offScreen = true;
		}
	}

	public void		FlyOnScreen()
	{
		if (weaponButton != null) {
			weaponButton.FlyOnScreen();
			offScreen = false;
		}
	}

	public virtual void	FixedUpdate()
	{
		if (weaponButton != null) {
			weaponButton.Update();
		}
	}
	
	public virtual void	LateUpdate()
	{
	}

	public virtual ResultCodeEnum		OnGUI()
	{
		return (ResultCodeEnum.NoChange);
	}
}
