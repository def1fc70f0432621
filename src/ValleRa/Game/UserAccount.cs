/*
 * Keeps the player's account details and two static lists of aircraft type names, bought and
 * owned, and turns them to and from tab-separated strings for saving. GetAccountInfoString and
 * SetAccountInfoString carry the version, the account fields and the bought list;
 * GetOwnedAircraftListString and SetOwnedAircraftListString carry the owned list. Loading the
 * owned list also adds every bought aircraft to it, so SetAccountInfoString must run first for
 * bought aircraft to show as owned. Name lookups ignore case, and adds are refused for duplicates
 * and for names AircraftDataManager.GetAircraftData returns null for.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace ValleRa.Game
{
    //------------------------------------------------------
    public class UserAccount
    {
        /// <summary>
        /// Tab separates every saved field and also ends the string, so splitting a saved string
        /// gives one trailing empty entry.
        /// </summary>
        private const char delimiter = (char)9;  // \t
        /// <summary>
        /// Null until something is owned or loaded, and every reader checks for null before use.
        /// </summary>
        private static List<string> ownedAircraftList;

        private static string userAccountName = "accountname";
		private static string emailAddress    = "youraddress@email.com";
        private static string accessCode      = "XXXXXXXX";

        private static List<string> boughtAircraftList;

        /// <summary>
        /// Written first in the account string, and overwritten by whatever version a loaded string
        /// carries.
        /// </summary>
        private static int dataVersion = 1;

        //------------------------------------------------------
        public static string GetAccountInfoString()
        {
            int numBoughts = 0;
            if (boughtAircraftList != null)
                numBoughts = boughtAircraftList.Count;

            // The layout is version, name, email, code, count, then one entry per bought aircraft,
            // each followed by a tab; with two aircraft A and B this gives
            // "v\tn\te\tc\t2\tA\tB\t".
            string accountSaveString = dataVersion.ToString() + delimiter + userAccountName + delimiter + emailAddress + delimiter + accessCode + delimiter + numBoughts.ToString() + delimiter;
            if (boughtAircraftList != null)
            {
                foreach (string AircraftName in boughtAircraftList)
                {
                    accountSaveString += AircraftName + delimiter;
                }
            }

            return accountSaveString;
        }

        //------------------------------------------------------
        public static void SetAccountInfoString(string AccountInfoList)
        {
            // Any earlier bought list is dropped, so a null or empty input leaves nothing bought
            // while the previous account fields stay as they were.
            boughtAircraftList = null;

            if (!String.IsNullOrEmpty(AccountInfoList))
            {
                boughtAircraftList = new List<string>();
                string[] data = AccountInfoList.Split(delimiter);
				// At least six entries are needed; an account saved with no aircraft still gives
				// six because of the trailing tab.
				if (data.Length > 5)
				{
					// Convert.ToInt32 throws FormatException on a non-numeric version here or
					// count below, leaving any fields already assigned in place.
					dataVersion     = Convert.ToInt32(data[0]);
					userAccountName = data[1];
					emailAddress    = data[2];
					accessCode      = data[3];

					int numBoughts = Convert.ToInt32(data[4]);
					// This is the number of entries after the count. For "v\tn\te\tc\t2\tA\tB\t"
					// the split gives eight entries, so lastIndex is 3 and a count of 2 passes; a
					// count larger than the entries present loads no aircraft at all rather than a
					// partial list.
					int lastIndex = data.Length - 5;
					if (numBoughts > 0 && numBoughts <= lastIndex)
					{
						for (int i = 0; i < numBoughts; ++i)
						{
							boughtAircraftList.Add(data[i + 5]);
						}
					}
                }
            }
        }

        //------------------------------------------------------
        public static bool AddAircraftBought(string AircraftTypeName)
        {
            bool retutnValue = false;
            // Returns false without change when the name is already bought (compared ignoring
            // case) or unknown to AircraftDataManager.
            if (!IsAircraftBought(AircraftTypeName) && AircraftDataManager.GetAircraftData(AircraftTypeName) != null)
            {
                if (boughtAircraftList == null)
                {
                    boughtAircraftList = new List<string>();
                }
                boughtAircraftList.Add(AircraftTypeName);
                retutnValue = true;
            }
            return retutnValue;
        }

        //------------------------------------------------------
        public static bool IsAircraftBought(string AircraftTypeName)
        {
            if (boughtAircraftList != null)
            {
                foreach (string aircraftName in boughtAircraftList)
                {
                    if (aircraftName.Equals(AircraftTypeName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //------------------------------------------------------
		public static bool ReturnAircraftBought(string AircraftTypeName)
		{
			bool retutnValue = false;
			// Only bought names known to AircraftDataManager are removed; the result reports the
			// removal from the bought list, while the owned list is cleared of the name as well.
			if (IsAircraftBought(AircraftTypeName) && AircraftDataManager.GetAircraftData(AircraftTypeName) != null)
			{
				if (boughtAircraftList != null)
				{
					retutnValue = boughtAircraftList.Remove(AircraftTypeName);
				}
				if (ownedAircraftList != null)
				{
					ownedAircraftList.Remove(AircraftTypeName);
				}
            }
			return retutnValue;
		}

        //------------------------------------------------------
        public static bool AddAircraftOwned(string AircraftTypeName)
        {
            bool retutnValue = false;
            // The same duplicate and unknown-name checks as for bought aircraft apply here.
            if (!IsAircraftOwned(AircraftTypeName) && AircraftDataManager.GetAircraftData(AircraftTypeName) != null)
            {
                if (ownedAircraftList == null)
                {
                    ownedAircraftList = new List<string>();
                }
                ownedAircraftList.Add(AircraftTypeName);
                retutnValue = true;
            }
            return retutnValue;
        }

        //------------------------------------------------------
        public static bool IsAircraftOwned(string AircraftTypeName)
        {
            if (ownedAircraftList != null)
            {
                foreach (string aircraftName in ownedAircraftList)
                {
                    if (aircraftName.Equals(AircraftTypeName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //------------------------------------------------------
        public static bool IsAircraftOwned(int AircraftTypeIndex)
        {
            // Skips the index-to-name lookup when nothing is owned.
            if (ownedAircraftList != null)
            {
                return IsAircraftOwned(AircraftDataManager.GetAircraftTypeName(AircraftTypeIndex));
            }
			return false;
        }

        //------------------------------------------------------
        public static string GetOwnedAircraftListString()
        {
            string OwnedAircraftListString = string.Empty;
            if (ownedAircraftList != null)
            {
                foreach (string AircraftName in ownedAircraftList)
                {
                    // Each name is followed by a tab, matching what SetOwnedAircraftListString
                    // splits on.
                    OwnedAircraftListString += AircraftName + delimiter;
                }
            }
            return OwnedAircraftListString;
        }

        //------------------------------------------------------
        public static void SetOwnedAircraftListString(string AircraftNameList)
        {
            // Replaces the owned list rather than merging into it.
            ownedAircraftList = null;
            if (!String.IsNullOrEmpty(AircraftNameList))
            {
                ownedAircraftList = new List<string>();
                foreach (string data in AircraftNameList.Split(delimiter))
                {
                    // Skips the empty entry left by the trailing tab and any produced by doubled
                    // tabs.
                    if (data.Length > 0) ownedAircraftList.Add(data);
                }
            }
            // Adds every bought aircraft back as owned, so a saved owned list cannot drop a
            // purchase; duplicates and unknown names are refused by AddAircraftOwned.
            if (boughtAircraftList != null)
            {
                foreach(string bought in boughtAircraftList)
                {
                    AddAircraftOwned(bought);
                }
            }
        }
		
        //------------------------------------------------------
	}
}
