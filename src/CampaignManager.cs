/*
 * A static front for a single current Campaign. Each query forwards to that campaign, or returns
 * false, 0, null or an empty string while none is set. GetCampaignText builds the announcement for
 * a year from AircraftDataManager's active aircraft. It uses flat comma-separated lists, or lists
 * grouped by nation when the campaign sets useNationList. The private list builders are only
 * reached from GetCampaignText after its null check, so they read CurrentCampaign without testing
 * it.
 */
using System;
using System.Collections.Generic;
using ValleRa.Game;

public class CampaignManager {

	/// <summary>
	/// Null until SetCurrentCampaign runs; every public method checks it first.
	/// </summary>
	public static Campaign CurrentCampaign{ get; private set; }

	public static void StartNewCampaign()
	{
		if(CurrentCampaign != null)
			CurrentCampaign.StartNewCampaign();
	}

	public static bool IsCampaignFinished()
	{
		return CurrentCampaign != null? CurrentCampaign.IsCampaignFinished() : false;
	}

	/// <summary>
	/// Progress needs at least one aircraft bought or a campaign that reports itself free; with no
	/// campaign it is always false.
	/// </summary>
	public static bool IsCampaignProgressAllowed()
	{
		if(CurrentCampaign != null)
			return (PlayerData.NumAircraftBought > 0 || CurrentCampaign.IsFreeCampaign());
		return false;
	}

	public static bool GetEarnKey(int CurrentYear)
	{
		return CurrentCampaign != null? CurrentCampaign.GetEarnKey(CurrentYear) : false;
	}

	public static int GetYearProgress(int CurrentYear, int MissionKill)
	{
		return CurrentCampaign != null? CurrentCampaign.GetYearProgress(CurrentYear, MissionKill) : 0;
	}

	//Old and progress_campaign rules also makes sure the aircraft year value is in the past of player year
	public static bool IsPlayerInCampaign(int CurrentYear)
	{
		
		// Both ends are inclusive: for 1948–1982, years 1948 and 1982 are inside and 1983 is not.
		return CurrentCampaign != null? 
			(CurrentYear >= CurrentCampaign.StartYear && CurrentYear <= CurrentCampaign.EndYear) : false;
	}

	/// <summary>
	/// Also rejects aircraft introduced after the player's year. For example, year 1960 with an
	/// aircraft of year 1967 gives false.
	/// </summary>
	public static bool IsPlayerInCampaign(AircraftData pPlayerType)
	{
		return CampaignManager.IsPlayerInCampaign(PlayerData.CurrentYear) &&
			!(pPlayerType.Year > PlayerData.CurrentYear);
	}
	
	//content info
	public static string GetCampaignText(int CurrentYear)
	{
		// Any new-year text comes first, then the aircraft lists. The result stays empty when no
		// campaign is set.
		string returnStr = string.Empty;

		if(CurrentCampaign != null)
		{
			if(CurrentCampaign.hasNewYearText)
				returnStr = CurrentCampaign.GetNewYearText(CurrentYear);

			//At campaign start, list all aircraft up to currentyear.
			//Else new aircraft and Upgraded aircraft
			if(CurrentYear <= CurrentCampaign.StartYear)
				returnStr += "Aircraft available in " +
					CurrentYear.ToString() + ":\n" + _GetAllAircraftList(CurrentYear) + ".";
			else
			{
				// Only years after StartYear reach this branch; earlier years list every aircraft
				// up to that year instead. This section is always shown, because
				// _GetNewAircraftList never returns empty text, while the upgrade section below is
				// appended only when some upgrade exists.
				returnStr += "New aircraft available in " +
					CurrentYear.ToString() + ":\n" + _GetNewAircraftList(CurrentYear) + ".";
				string upgradeStr = _GetNewUpgradeList(CurrentYear);
				if(!string.IsNullOrEmpty(upgradeStr))
					returnStr += "\n\n" + "Aircraft upgraded in " +
						CurrentYear.ToString() + ":\n" + upgradeStr + ".";
			}
		}
		return returnStr;
	}

	public static string GetMissionLevel()
	{
		if(CurrentCampaign != null)
		{
            return CurrentCampaign.GetMissionLevel();
		}
		// Callers must handle null. The current campaign can also return null itself for most
		// years.
		return null; 
	}

	// --- Private Methods ---
	private static string _GetAllAircraftList(int CurrentYear)
	{
		// Walks the active aircraft through their type index and keeps those introduced in or
		// before the year, joined with ", " in scan order.
		if(CurrentCampaign.useNationList)
			return _GetAllAircraftListNation(CurrentYear);

		string builder = string.Empty;
		int numAircraft = AircraftDataManager.GetNumActiveAircraft();
		for(int i = 0; i < numAircraft; ++i)
		{
			//Get AircraftData and check
			int index = AircraftDataManager.GetActiveTypeIndex(i);
			AircraftData ad = AircraftDataManager.GetAircraftData(index);
			// Null entries from the data manager are skipped rather than failing the list.
			if(ad != null && ad.Year <= CurrentYear)
			{
				if(!string.IsNullOrEmpty(builder))
					builder += ", ";
				builder += ad.DisplayName;
			}
		}
		return builder;
	}

	private static string _GetNewAircraftList(int CurrentYear)
	{
		string response = string.Empty;
		if(CurrentCampaign.useNationList)
		{
			response = _GetNewAircraftListNation(CurrentYear);
		}
		else
		{
			int numAircraft = AircraftDataManager.GetNumActiveAircraft();
			for(int i = 0; i < numAircraft; ++i)
			{
                //Get AircraftData and check
                int index = AircraftDataManager.GetActiveTypeIndex(i);
                AircraftData ad = AircraftDataManager.GetAircraftData(index);

				// Only aircraft introduced exactly this year that are not upgrades count as new.
				if(ad != null && ad.Year == CurrentYear && ad.IsUpgrade == false)
				{
					if(!string.IsNullOrEmpty(response))
						response += ", ";
                    response += ad.DisplayName;
				}
            }
		}

		//Check aircraft list
		if(!string.IsNullOrEmpty(response))
			return response;

		// This placeholder covers an empty result in both the flat mode and the nation-grouped
		// mode.
		return "No new aircraft are available this year";
	}

	private static string _GetNewUpgradeList(int CurrentYear)
	{
		if(CurrentCampaign.useNationList)
			return _GetNewUpgradeListNation(CurrentYear);

		string response = string.Empty;
		int numAircraft = AircraftDataManager.GetNumActiveAircraft();
		for(int i = 0; i < numAircraft; ++i)
		{
			//Get AircraftData and check
			int index = AircraftDataManager.GetActiveTypeIndex(i);
			AircraftData ad = AircraftDataManager.GetAircraftData(index);
			if(ad != null && ad.Year == CurrentYear && ad.IsUpgrade == true)
			{
				if(!string.IsNullOrEmpty(response))
					response += ", ";
				response += ad.DisplayName;
			}
		}
		// It can be empty; GetCampaignText then leaves out the upgrade section.
		return response;
	}

	private static string _GetAllAircraftListNation(int CurrentYear)
	{
		List<Nations.NationEnum> NationIndexList = new List<Nations.NationEnum>();
		List<AircraftData> AircraftIndexList = new List<AircraftData>();
		
		int numAircraft = AircraftDataManager.GetNumActiveAircraft();
		for(int i = 0; i < numAircraft; ++i)
		{
			//Get AircraftData and check
			int index = AircraftDataManager.GetActiveTypeIndex(i);
			AircraftData ad = AircraftDataManager.GetAircraftData(index);
			if(ad != null && ad.Year <= CurrentYear)
			{
				// Nations are kept in first-seen order without duplicates, and aircraft in scan
				// order; this order sets the grouping in the output.
				if(NationIndexList.IndexOf(ad.Nation) == -1)
					NationIndexList.Add(ad.Nation);
				AircraftIndexList.Add(ad);
			}
		}
		
		return _BuildAircraftListNation(NationIndexList, AircraftIndexList);
	}
	
	private static string _GetNewAircraftListNation(int CurrentYear)
	{
		List<Nations.NationEnum> NationIndexList = new List<Nations.NationEnum>();
		List<AircraftData> AircraftIndexList = new List<AircraftData>();
		
		int numAircraft = AircraftDataManager.GetNumActiveAircraft();
		for(int i = 0; i < numAircraft; ++i)
		{
			//Get AircraftData and check
			int index = AircraftDataManager.GetActiveTypeIndex(i);
			AircraftData ad = AircraftDataManager.GetAircraftData(index);
			if(ad != null && ad.Year == CurrentYear && ad.IsUpgrade == false)
			{
				if(NationIndexList.IndexOf(ad.Nation) == -1)
					NationIndexList.Add(ad.Nation);
				AircraftIndexList.Add(ad);
			}
		}
		
		return _BuildAircraftListNation(NationIndexList, AircraftIndexList);
	}
	
	private static string _GetNewUpgradeListNation(int CurrentYear)
	{
		List<Nations.NationEnum> NationIndexList = new List<Nations.NationEnum>();
		List<AircraftData> AircraftIndexList = new List<AircraftData>();
		
		int numAircraft = AircraftDataManager.GetNumActiveAircraft();
		for(int i = 0; i < numAircraft; ++i)
		{
			//Get AircraftData and check
			int index = AircraftDataManager.GetActiveTypeIndex(i);
			AircraftData ad = AircraftDataManager.GetAircraftData(index);
			if(ad != null && ad.Year == CurrentYear && ad.IsUpgrade == true)
			{
				if(NationIndexList.IndexOf(ad.Nation) == -1)
					NationIndexList.Add(ad.Nation);
				AircraftIndexList.Add(ad);
			}
		}
		
		return _BuildAircraftListNation(NationIndexList, AircraftIndexList);
	}
	
	private static string _BuildAircraftListNation(List<Nations.NationEnum> NationList, List<AircraftData> AircraftList)
	{
		string response = string.Empty;
		// Each nation rescans the whole aircraft list. For example, nations [A, B] and aircraft
		// a1(A), b1(B), a2(A) give "A: a1, a2.\nB: b1", using the names from GetNationName; the
		// caller adds the final period. Empty input gives an empty string.
		if(NationList.Count > 0 && AircraftList.Count > 0)
		{
			foreach(Nations.NationEnum enumNation in NationList)
			{
				if(!string.IsNullOrEmpty(response))
					response += ".\n";
				response += Nations.GetNationName(enumNation) + ": ";
				
				bool Start = true;
				foreach(AircraftData ad in AircraftList)
				{
					if(ad.Nation == enumNation)
					{
						if(!Start)
							response += ", ";
						response += ad.DisplayName;
						Start = false;
					}
				}
			}
		}
		
		return response;
	}

	public static void SetCurrentCampaign(string CampaignName)
	{
       	// Every call installs a fresh Campaign_MiddleEast1 and replaces the previous instance.
       	CurrentCampaign = new Campaign_MiddleEast1();
    }
}
