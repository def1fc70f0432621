/*
 * An abstract campaign: it holds a year range, a last free year, a starting aircraft and a
 * starting key count, and applies them to the shared PlayerData and UserAccount state.
 * StartNewCampaign resets the player to the first year. CheckCampaignProgress repairs a year set
 * below the range and grants the starting aircraft while the year is inside it. Subclasses supply
 * the key years, year progress, mission level, new-year text and enemy nations. The shared helpers
 * test year bounds and whether the player's aircraft nation is in a fixed list.
 */
using System.Collections.Generic;

public abstract class Campaign
{
	public string CampaignName;
	public string DisplayName;
	public int StartYear;
	public int EndYear;
	public int EndFreeYear;
	public string StartingAircraftType;
	public bool useNationList;
	public bool hasNewYearText;
    
	/// <summary>
	/// Copied into PlayerData.NumKeys by StartNewCampaign, replacing whatever count the player had.
	/// </summary>
	public int StartKey = 1;
	
	/// <summary>
	/// Overwrites year, campaign name, progress and keys, and sets PlayerData.changed after them.
	/// The starting aircraft is added only when it is not already owned, so restarting never adds
	/// it twice.
	/// </summary>
	public void StartNewCampaign()
	{
		ValleRa.Game.PlayerData.CurrentYear = StartYear;
		ValleRa.Game.PlayerData.CurrentCampaignName = CampaignName;
		ValleRa.Game.PlayerData.YearProgress = 0;
		if(!ValleRa.Game.UserAccount.IsAircraftOwned(StartingAircraftType))
			ValleRa.Game.UserAccount.AddAircraftOwned(StartingAircraftType);
		ValleRa.Game.PlayerData.NumKeys = StartKey;
		ValleRa.Game.PlayerData.changed = true;
	}

	public bool IsCampaignFinished()
	{
		return IsCampaignFinished(ValleRa.Game.PlayerData.CurrentYear);
	}

	/// <summary>
	/// The comparison is strict, so EndYear itself still counts as in progress. With EndYear 1982,
	/// year 1982 gives false and 1983 gives true.
	/// </summary>
	public bool IsCampaignFinished(int Year)
	{
		return Year > EndYear;
	}

	/// <summary>
	/// The year is only clamped upward to StartYear. A year past EndYear is left as it is, and in
	/// that case the starting-aircraft grant below is skipped.
	/// </summary>
	public void CheckCampaignProgress()
	{
		//Error check
		if(ValleRa.Game.PlayerData.CurrentYear < StartYear)
		{
			ValleRa.Game.PlayerData.CurrentYear = StartYear;
			ValleRa.Game.PlayerData.changed = true;
		}
		
		//Incase we skip to a year in this campaign but do not have a aircraft
		if(ValleRa.Game.PlayerData.CurrentYear <= EndYear)
		{
			// After the clamp above, the year is at least StartYear, so this grant covers exactly
			// StartYear through EndYear.
			if(!ValleRa.Game.UserAccount.IsAircraftOwned(StartingAircraftType))
				ValleRa.Game.UserAccount.AddAircraftOwned(StartingAircraftType);
		}
	}

	/// <summary>
	/// The comparison is strict: with EndFreeYear 1963, year 1962 is free and 1963 is not.
	/// </summary>
	public bool _IsFreeCampaign()
	{
		return ValleRa.Game.PlayerData.CurrentYear < EndFreeYear? true: false;
	}

	//Checks if the playertype is in these nations
	public bool _IsBlueNation(AircraftData playerAircraft)
	{
		// The array is rebuilt on every call and scanned linearly. Any nation not in it, including
		// every nation added to the enum later, counts as not blue.
		Nations.NationEnum[] checkNations = {
				Nations.NationEnum.USAF, Nations.NationEnum.USAF_OLD, Nations.NationEnum.USN, 
				Nations.NationEnum.USMC, Nations.NationEnum.RAF, Nations.NationEnum.ROYALNAVY, 
				Nations.NationEnum.WGERMANY, Nations.NationEnum.FRANCE, Nations.NationEnum.FRENCHNAVY, 
				Nations.NationEnum.ITALY, Nations.NationEnum.CANADA, Nations.NationEnum.CANADA_OLD, 
				Nations.NationEnum.GREECE, Nations.NationEnum.TURKEY, Nations.NationEnum.BELGIUM, 
				Nations.NationEnum.SWEDEN, Nations.NationEnum.FINLAND, Nations.NationEnum.TAIWAN, 
				Nations.NationEnum.JAPAN, Nations.NationEnum.SVIETNAM, Nations.NationEnum.SKOREA, 
				Nations.NationEnum.ISRAEL, Nations.NationEnum.IRAN_OLD, Nations.NationEnum.PAKISTAN, 
				Nations.NationEnum.AUSTRALIA, Nations.NationEnum.NEWZEALAND, Nations.NationEnum.SPAIN, 
				Nations.NationEnum.NETHERLANDS, Nations.NationEnum.NORWAY, Nations.NationEnum.DENMARK, 
				Nations.NationEnum.BRAZIL, Nations.NationEnum.THAILAND, Nations.NationEnum.SAUDIARABIA, 
				Nations.NationEnum.KUWAIT, Nations.NationEnum.WGERMANNAVY, Nations.NationEnum.AUSTRALIANNAVY, 
				Nations.NationEnum.AUSTRIA, Nations.NationEnum.SWISS, Nations.NationEnum.SINGAPORE, 
				Nations.NationEnum.SOUTHAFRICA, Nations.NationEnum.RHODESIA, Nations.NationEnum.ETHIOPIA, 
				Nations.NationEnum.CHAD, Nations.NationEnum.SYEMEN, Nations.NationEnum.OMAN, 
				Nations.NationEnum.OMAN_OLD, Nations.NationEnum.PHILIPPINES, Nations.NationEnum.PORTUGAL,
				Nations.NationEnum.UKRAINE, Nations.NationEnum.GEORGIA, Nations.NationEnum.AZERBAIJAN, 
				Nations.NationEnum.MOLDOVA, Nations.NationEnum.COLOMBIA, Nations.NationEnum.PERU, 
				Nations.NationEnum.BOLIVIA, Nations.NationEnum.CHILE, Nations.NationEnum.PARAGUAY, 
				Nations.NationEnum.URUGUAY, Nations.NationEnum.HONDURAS, Nations.NationEnum.MEXICO, 
				Nations.NationEnum.BRAZILIANNAVY, Nations.NationEnum.MOROCCO, Nations.NationEnum.BOTSWANA, 
				Nations.NationEnum.TUNISIA, Nations.NationEnum.BAHRAIN, Nations.NationEnum.QATAR, 
				Nations.NationEnum.UAE, Nations.NationEnum.CROATIA, Nations.NationEnum.MACEDONIA, 
				Nations.NationEnum.SLOVENIA, Nations.NationEnum.ESTONIA, Nations.NationEnum.LATVIA, 
				Nations.NationEnum.LITHUANIA, Nations.NationEnum.SPAINISHNAVY, Nations.NationEnum.ITALIANNAVY,
				Nations.NationEnum.THAINAVY, Nations.NationEnum.NETHERLANDSNAVY, Nations.NationEnum.LAOS, 
				Nations.NationEnum.LAOS_OLD, 
				//Africa LockOn
				Nations.NationEnum.CAMEROON, Nations.NationEnum.GABON, 
				Nations.NationEnum.GHANA, Nations.NationEnum.IVORYCOAST, 
				Nations.NationEnum.KENYA, Nations.NationEnum.TOGO, 
				Nations.NationEnum.ZAIRE, Nations.NationEnum.ZAIRE_OLD71, 
				Nations.NationEnum.ZAIRE_OLD, Nations.NationEnum.ZIMBABWE, 
				Nations.NationEnum.DOMINICANREPUBLIC
				};
		
		foreach(Nations.NationEnum nation in checkNations)
		{
			if(nation == playerAircraft.Nation)
            {
				return true;
            }
		}
		return false;
	}
	
	/// <summary>
	/// Whether finishing the given year awards a key; each subclass picks its own years.
	/// </summary>
	public abstract bool GetEarnKey(int Year);

    /// <summary>
    /// Turns a year and a mission kill count into a progress amount.
    /// </summary>
    public abstract int GetYearProgress(int Year, int MissionKill);

	//content info
    public abstract bool IsFreeCampaign();

    public abstract string GetNewYearText(int Year);

    public abstract string GetMissionLevel();

    /// <summary>
    /// Picks the opposing nations for the given player aircraft and year.
    /// </summary>
    public abstract List<Nations.NationEnum> GenerateEnemyNationList(AircraftData playerAircraft, int Year);
}
