/*
 * Holds the player profile as static fields and converts it to and from a tab-separated save
 * string, in a fixed field order with a leading random value and a trailing checksum. Loading
 * resets to defaults first, parses by position, then clears everything again if the checksum or a
 * range check fails. The mutator methods set the changed flag so callers know to save. They also
 * apply progression rules: levels cost 1000 + 250 per level in experience, and a year advances
 * every ProgressToAdvance points. Keys are earned on level-ups and on some campaign years.
 */
using System;
using ValleRa.Math;

namespace ValleRa.Game
{
	public class PlayerData
	{
		/// <summary>
		/// Set by every mutator and by DoSanityCheck after a reset, and cleared only by
		/// ClearPlayerData. It is never cleared after a save here.
		/// </summary>
		public static bool changed;
		public static int DataVersion;
		public static string FirstName;
		public static string LastName;
		public static string Callsign;
		public static int Experience;
		public static int Level;
		public static int NumKeys;
		public static string CurrentCampaignName;
		public static int CurrentYear;
		public static int YearProgress;
		public static bool HideAds;
		public static double TotalFlightTime;
		public static int MissionsFlown;
		public static int MissionSuccess;
		public static int Kills;
		public static int Killed;
		public static int NumAircraftUnlocked;
		public static int NumAircraftBought;
		public static int TotalKeysEarned;
		public static string FinishedCampaigns;

		private const int CurrentDataVersion = 2;

		public const int MaxLevel = 100;
		public const int MinYear = 1945;
		public const int MaxYear = 2020;

		// number of data in player data string for each version
		private const int numDataCurrent = 22;
		/// <summary>
		/// A version 1 string has rand, version, 18 data fields and the checksum, 21 in total.
		/// Version 2 adds FinishedCampaigns before the checksum, giving 22.
		/// </summary>
		private const int numDataVersion1 = 21;

		public const int ProgressToAdvance = 5;

		private const char delimiter = '\t';
		public static string DefaultCampaignName = "MiddleEast1";

		public static bool NewPlayerData;

		public PlayerData()
		{
		}
		
		// Save the player data to a string.
		public static string GetPlayerDataString()
		{
			// make a random number to use in the checksum
			int rand = Convert.ToInt32(ValleRa.Math.Random.GetRandom(32765d))+1;
			// The same rand is written as the first field, so the loader can recompute this sum
			// from the loaded fields. The sum uses only the string lengths, the counters listed in
			// _GetChecksum, and HideAds. The flight time, mission, kill and FinishedCampaigns
			// fields do not affect it.
			int checksum = _GetChecksum(rand);
			// This field order must match the positional reads in SetPlayerDataString exactly.
			// Adding a field means updating both methods and numDataCurrent.
			return (rand.ToString() + delimiter +
				PlayerData.CurrentDataVersion + delimiter +
				PlayerData.FirstName + delimiter +
				PlayerData.LastName + delimiter +
				PlayerData.Callsign + delimiter +
				PlayerData.Experience + delimiter +
				PlayerData.Level + delimiter +
				PlayerData.NumKeys + delimiter +
				PlayerData.CurrentCampaignName + delimiter +
				PlayerData.CurrentYear + delimiter +
				PlayerData.YearProgress + delimiter +
				PlayerData.HideAds + delimiter +
				PlayerData.TotalFlightTime.ToString("0.000") + delimiter +
				PlayerData.MissionsFlown + delimiter +
				PlayerData.MissionSuccess + delimiter +
				PlayerData.Kills + delimiter +
				PlayerData.Killed + delimiter +
				PlayerData.NumAircraftUnlocked + delimiter +
				PlayerData.NumAircraftBought + delimiter +
				PlayerData.TotalKeysEarned + delimiter +
				PlayerData.FinishedCampaigns + delimiter +
				checksum);
		}

		// Load the player data from a string
		public static void SetPlayerDataString(string PlayerDataString)
		{
			// Resetting first means a null, empty or wrong-length string leaves default data with
			// NewPlayerData true.
			ClearPlayerData();
			if (!string.IsNullOrEmpty(PlayerDataString))
			{
				string[] sPlayerData = PlayerDataString.Split(delimiter);
				if ((sPlayerData.Length >= numDataVersion1) && (sPlayerData.Length <= numDataCurrent))
				{
					PlayerData.NewPlayerData = false;
					int i = 0;
					int rand = Convert.ToInt32(sPlayerData[i++]);
					DataVersion = Convert.ToInt32(sPlayerData[i++]);
					FirstName = sPlayerData[i++];
					LastName = sPlayerData[i++];
					Callsign = sPlayerData[i++];
					Experience = Convert.ToInt32(sPlayerData[i++]);
					Level = Convert.ToInt32(sPlayerData[i++]);
					NumKeys = Convert.ToInt32(sPlayerData[i++]);
					CurrentCampaignName = sPlayerData[i++];
					CurrentYear = Convert.ToInt32(sPlayerData[i++]);
					YearProgress = Convert.ToInt32(sPlayerData[i++]);
					HideAds = Convert.ToBoolean(sPlayerData[i++]);
					TotalFlightTime = Convert.ToDouble(sPlayerData[i++]);
					MissionsFlown = Convert.ToInt32(sPlayerData[i++]);
					MissionSuccess = Convert.ToInt32(sPlayerData[i++]);
					Kills = Convert.ToInt32(sPlayerData[i++]);
					Killed = Convert.ToInt32(sPlayerData[i++]);
					NumAircraftUnlocked = Convert.ToInt32(sPlayerData[i++]);
					NumAircraftBought = Convert.ToInt32(sPlayerData[i++]);
					TotalKeysEarned = Convert.ToInt32(sPlayerData[i++]);
					// Version 1 strings have no FinishedCampaigns field, so it keeps the "none"
					// default from ClearPlayerData, and the index then lands on the checksum.
					if (DataVersion >= 2) FinishedCampaigns = sPlayerData[i++];
					int checksum = Convert.ToInt32(sPlayerData[i++]);
					int testchecksum = _GetChecksum(rand);
					// This runs before the sanity check, so on a device without ads HideAds is
					// forced true. The HideAds rule in _SanityCheck can then only fail where ads
					// exist.
					_CheckAdsAvailableOnThisDevice();
					if ((testchecksum != checksum) || (!_SanityCheck()))
					{
						ClearPlayerData();
                        PlayerData.NewPlayerData = true;
					}
				}
			}
		}

		// check player data and clear it if it is not sane
		public static void DoSanityCheck()
		{
			if (!_SanityCheck())
			{
				ClearPlayerData();
				NewPlayerData = true;
				changed = true;
			}
		}

		// clear player data
		public static void ClearPlayerData()
		{
			changed = false;
			NewPlayerData = true;
			DataVersion = CurrentDataVersion;
			FirstName = "FirstName";
			LastName = "LastName";
			Callsign = "Callsign";
			Experience = 0;
			Level = 0;
			NumKeys = 0;
			CurrentCampaignName = DefaultCampaignName;
			CurrentYear = MinYear;				// Campaign start year
			YearProgress = 0;
			HideAds = false;
			TotalFlightTime = 0;
			MissionsFlown = 0;
			MissionSuccess = 0;
			Kills = 0;
			Killed = 0;
			NumAircraftUnlocked = 0;
			NumAircraftBought = 0;
			TotalKeysEarned = 0;
			FinishedCampaigns = "none";
			_CheckAdsAvailableOnThisDevice();
		}

		/// <summary>
		/// Sums the costs of levels 0 through Level-1. At Level 2 that is 1000 + 1250 = 2250.
		/// </summary>
		public static int GetTotalExpForLastLevel()
		{
			int exp = 0;
			for (int i = 0; i < Level; i++) exp += _GetExpForLevel(i);
			return exp;
		}

		public static int GetDeltaExpForNextLevel()
		{
			return _GetExpForLevel(Level);
		}

		public static bool AddExperiencePoints(int ExpAdd)
		{
			// At MaxLevel, experience is not added and nothing is marked changed.
			if (Level < MaxLevel)
			{
				changed = true;
				Experience += ExpAdd;
				return _CheckLevelUp();
			}
			else return false;
		}

		public static bool AddYearProgress(int MissionKill)
		{
			changed = true;
			YearProgress += global::CampaignManager.GetYearProgress(CurrentYear, MissionKill);
			return _CheckAdvanceYear();
		}

		// check to see if we should level up
		private static bool _CheckLevelUp()
		{
			// At Level 2 the threshold is 2250 + 1500 = 3750. Only one level is gained per call,
			// even when ExpAdd covers several levels.
			if (Experience >= GetTotalExpForLastLevel() + GetDeltaExpForNextLevel())
			{
				Level++;
				_EarnKey();
				return true;
			}
			else return false;
		}

		// returns the experience required for this level
		private static int _GetExpForLevel(int CurrentLevel)
		{
			// check for first level
			if (CurrentLevel < 0) return 0;
			return CurrentLevel * 250 + 1000;
		}

		// returns the experience required to advance to the next level
		private static int _GetExpForLevelUp()
		{
			int exp = 0;
			for (int i = 0; i <= Level; i++) exp += _GetExpForLevel(i);
			return exp;
		}

		// check to see if we should advance a year
		private static bool _CheckAdvanceYear()
		{
			if (!global::CampaignManager.IsCampaignFinished())
			{
				if (YearProgress >= ProgressToAdvance)
				{
					// Progress above ProgressToAdvance is dropped rather than carried into the
					// next year.
					YearProgress = 0;
					CurrentYear++;
					if (global::CampaignManager.GetEarnKey(CurrentYear))
					{
						_EarnKey();
					}
					if (global::CampaignManager.IsCampaignFinished())
					{
						// Finishing the campaign grants an extra key, on top of any key
						// CampaignManager gives for the new year.
						_EarnKey();
					}
					return true;
				}
			}
			else YearProgress = 0;
			return false;
		}

		// earn a key
		private static void _EarnKey()
		{
			NumKeys++;
			TotalKeysEarned++;
		}

		// add flight time and missions to player data
		public static void AddMissionFlown(bool PlayerKilled, int NumKills, double MissionTime)
		{
			changed = true;
			MissionsFlown++;
			// A mission counts as a success only if the player survived and scored at least one
			// kill.
			if ((!PlayerKilled) && (NumKills > 0)) MissionSuccess++;
			Kills += NumKills;
			if (PlayerKilled) Killed++;
			TotalFlightTime += MissionTime;
		}

		// buy aircraft in player data
		public static void BuyAircraft()
		{
			changed = true;
			HideAds = true;
			NumAircraftBought++;
		}

		// return aircraft in player data
		public static void ReturnAircraft()
		{
			changed = true;
			NumAircraftBought--;
			// HideAds is recomputed from the purchase count, so returning the last bought aircraft
			// turns ads back on.
			HideAds = NumAircraftBought > 0;
		}

		// unlock aircraft in player data
		public static void UnlockAircraft()
		{
			changed = true;
			NumKeys--;
			NumAircraftUnlocked++;
		}

		// do a quick sanity check on the values in PlayerData
		private static bool _SanityCheck()
		{
			// A save with HideAds true but no purchases passes only on devices where ads are
			// unavailable.
			if (
				(DataVersion <= 0) || 
				(DataVersion > CurrentDataVersion) || 
				(CurrentYear < MinYear) ||
				(CurrentYear > MaxYear) ||
				(YearProgress < 0) || 
				(YearProgress > ProgressToAdvance) || 
				(Experience < 0) || 
				(Level < 0) || 
				(NumKeys < 0) || 
				(MissionSuccess > MissionsFlown) ||
				(HideAds && (NumAircraftBought <= 0) && GameDevice.AdsAvailable())
			) return false;
			else return true;
		}

		// calculate a checksum integer from playerdata
		private static int _GetChecksum(int Randomizer)
		{
			return Randomizer + 
				FirstName.Length + 
				LastName.Length + 
				Callsign.Length +
				Experience + 
				Level + 
				NumKeys + 
				CurrentCampaignName.Length +
				CurrentYear + 
				YearProgress + 
				Convert.ToInt32(HideAds) +
				NumAircraftUnlocked + 
				NumAircraftBought +
				TotalKeysEarned;
		}

		// make sure that ads is not on for the player on a platform without an advertising plugin
		private static void _CheckAdsAvailableOnThisDevice()
		{
			if (!GameDevice.AdsAvailable() && (!HideAds)) HideAds = true;
		}
	}
}
