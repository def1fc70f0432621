/*
 * A concrete campaign spanning 1948–1982, free to play before 1963, that starts with one fixed
 * aircraft and groups aircraft lists by nation. It awards keys in set years and counts progress as
 * mission kills. It forces mission levels in certain years and picks enemy nations by year.
 */
using System.Collections.Generic;
using ValleRa.Game;

public class Campaign_MiddleEast1 : Campaign
{ 
    public Campaign_MiddleEast1()
    {
        CampaignName = "MidEast1";
        DisplayName = "Israel 1948-82";
        StartYear = 1948;
        EndYear = 1982;
        EndFreeYear = 1963;
        StartKey = 1;
        StartingAircraftType = "Spitfire9e_IL";
        useNationList = true;
    }
    
    //content info
    public override string GetNewYearText(int Year)
    {
        return string.Empty;
    }

	public override bool GetEarnKey(int Year)
	{
		// Keys come in 1956, 1967, 1973 and 1982. Other years earn one only if the finished check,
		// which reads PlayerData.CurrentYear rather than Year, finds the player past 1982.
		switch(Year)
		{
			case 1956:
			case 1967:
			case 1973:
			case 1982:
				return true;
		}
		return (IsCampaignFinished());
    }

    public override int GetYearProgress(int Year, int MissionKill)
    {
        // Progress equals the kill count; the year plays no part.
        return MissionKill;
    }
    
    //content info
	public override bool IsFreeCampaign()
    {
        // Whenever GameDevice.AdsAvailable is true the campaign is free in every year; otherwise
        // only before 1963.
        return GameDevice.AdsAvailable() || PlayerData.CurrentYear < EndFreeYear;
    }
	
	public override string GetMissionLevel()
    {
        // The first mission and the year 1956 get Mission04, and 1982 gets Mission03. Every other
        // case returns null, which CampaignManager.GetMissionLevel passes through.
        if (PlayerData.MissionsFlown == 0 || PlayerData.CurrentYear == 1956)
        {
            //We have not flown a mission and are starting the campaign so start with easy mission
            //Also 1956 is the start of the attack campaign so easy missions.
            return "Mission04";
        }
        if( PlayerData.CurrentYear == 1982 )
        {
            return "Mission03";
        }
        return null;
    }

	/// <summary>
	/// A player in the blue list faces Syria plus year-gated nations; any other player faces only
	/// Israel. For example, 1967 gives Syria, Egypt, Jordan, Algeria and Iraq, because 1967 fails
	/// the before-1958 and 1970–1976 checks.
	/// </summary>
	public override List<Nations.NationEnum> GenerateEnemyNationList(AircraftData playerAircraft, int Year)
    {
		//Nations only include Israel Nations and Arab, and dont include allies
		if(_IsBlueNation(playerAircraft))
		{
           	List<Nations.NationEnum> response = _GetRedNationList();
            if (Year < 1958)
            	response.Add(Nations.NationEnum.EGYPT_OLD);
            if (Year < 1979)
            	response.Add(Nations.NationEnum.EGYPT);
            if (Year <= 1967)
            	response.Add(Nations.NationEnum.JORDAN);
		    if (Year > 1969 && Year < 1977)
            	response.Add(Nations.NationEnum.LIBYA_OLD);
            if (Year >= 1967 && Year < 1976)
            	response.Add(Nations.NationEnum.ALGERIA);
            if (Year < 1958)
            	response.Add(Nations.NationEnum.IRAQ_OLD);
            if (Year < 1980)
            	response.Add(Nations.NationEnum.IRAQ);
            return response;
        }

        return _GetBlueNationList();
    }

    //Lists may need maintenance as things change
    private List<Nations.NationEnum> _GetBlueNationList()
    {
        // Each call builds a new list, so callers can add to the result without touching shared
        // state.
        List<Nations.NationEnum> response = new List<Nations.NationEnum>();
        response.Add(Nations.NationEnum.ISRAEL);
        return response;
    }

    private List<Nations.NationEnum> _GetRedNationList()
    {
        List<Nations.NationEnum> response = new List<Nations.NationEnum>();
        response.Add(Nations.NationEnum.SYRIA);
        return response;
    }
}
