using UnityEngine;
using ValleRa.Game;

/// <summary>
/// Static holder for the current mission and flight state.
/// </summary>
public class GameEngine
{
	public static MissionControl Mission;
	public static FlightEngine Flight;
	
	public static bool InFlight = false;
	public static bool Paused = false;
	public static bool ShowInitScreen = false;
	public static bool ShowDebriefScreen = false;
	public static bool ShowDetailScreen = false;
	public static bool IsConnectedToNet = false;

	public static Texture2D LoadingScreenTex;
	public static GameObject EmptyObj;

	public static void InitEmptyObj()
	{
		//this Empty object acts as a target where all the effect spawn from collision
		//insthead of having them spawn inside the camera and then having to be parented to a dummy in the terrain, we spawn them directly in this object
		//this allows the terrain only to be loaded once and improve performance accordingly
		EmptyObj = new GameObject();
	}

	public static MissionControl InitMission()
	{
		AircraftData ac = AircraftDataManager.GetAircraftData(GameOptions.SelectedAircraftIndex);
		// The mission object is reused across missions. It is only created when null, which
		// happens at first use or after ExitMission.
		if(Mission == null)
		{
			Mission = new MissionControl();
		}
		int nCurrentLevel = ValleRa.Game.PlayerData.Level;
		// The campaign type is always 0 here.
		int nCampaignType = 0;
		
		Mission.InitMission(nCurrentLevel, nCampaignType, ac);
		
		return Mission;
	}
	
	public static void FixedUpdate(double DeltaT)
	{
		// While paused, the mission is not stepped at all.
		if(Mission != null && !Paused)
		{
			Mission.Update(DeltaT);
		}
	}

	public static void EndMission()
	{
		if(Mission != null)
		{
			Mission.EndMission();
		}
	}
	
	public static void ExitMission()
	{
		// After this, FixedUpdate and EndMission do nothing until InitMission runs again.
		Mission = null;
		Flight = null;
	}
}
