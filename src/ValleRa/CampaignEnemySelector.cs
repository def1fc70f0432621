/*
 * Decides which national sides count as western and which nations a given side fights in a
 * campaign set in a given year. Both methods read only the side's t88om52o value and keep no state
 * between calls. IsWesternNation searches a fixed array. GetEnemyNations builds a fresh list from
 * year cutoffs and, for some sides, random CheckChance draws, so repeated calls with the same side
 * and year can return different enemies.
 */
namespace ValleRa
{
    using System;
    using System.Collections.Generic;

    public class CampaignEnemySelector
    {
        public static bool IsWesternNation(liqp5wia side)
        {
            // The array is rebuilt on every call and searched in order, so a nation counts as
            // western only if it is listed here.
            k3xs0is5.vw7djewh[] westernNations = new k3xs0is5.vw7djewh[]
            {
                k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF_OLD, k3xs0is5.vw7djewh.USN, k3xs0is5.vw7djewh.USMC,
                k3xs0is5.vw7djewh.RAF, k3xs0is5.vw7djewh.ROYALNAVY, k3xs0is5.vw7djewh.WGERMANY, k3xs0is5.vw7djewh.FRANCE,
                k3xs0is5.vw7djewh.FRENCHNAVY, k3xs0is5.vw7djewh.ITALY, k3xs0is5.vw7djewh.CANADA, k3xs0is5.vw7djewh.CANADA_OLD,
                k3xs0is5.vw7djewh.GREECE, k3xs0is5.vw7djewh.TURKEY, k3xs0is5.vw7djewh.BELGIUM, k3xs0is5.vw7djewh.SWEDEN,
                k3xs0is5.vw7djewh.FINLAND, k3xs0is5.vw7djewh.TAIWAN, k3xs0is5.vw7djewh.JAPAN, k3xs0is5.vw7djewh.SVIETNAM,
                k3xs0is5.vw7djewh.SKOREA, k3xs0is5.vw7djewh.ISRAEL, k3xs0is5.vw7djewh.IRAN_OLD, k3xs0is5.vw7djewh.PAKISTAN,
                k3xs0is5.vw7djewh.AUSTRALIA, k3xs0is5.vw7djewh.NEWZEALAND, k3xs0is5.vw7djewh.SPAIN, k3xs0is5.vw7djewh.NETHERLANDS,
                k3xs0is5.vw7djewh.NORWAY, k3xs0is5.vw7djewh.DENMARK, k3xs0is5.vw7djewh.BRAZIL, k3xs0is5.vw7djewh.THAILAND,
                k3xs0is5.vw7djewh.SAUDIARABIA, k3xs0is5.vw7djewh.KUWAIT, k3xs0is5.vw7djewh.WGERMANNAVY, k3xs0is5.vw7djewh.AUSTRALIANNAVY,
                k3xs0is5.vw7djewh.AUSTRIA, k3xs0is5.vw7djewh.SWISS, k3xs0is5.vw7djewh.SINGAPORE, k3xs0is5.vw7djewh.SOUTHAFRICA,
                k3xs0is5.vw7djewh.RHODESIA, k3xs0is5.vw7djewh.ETHIOPIA, k3xs0is5.vw7djewh.CHAD, k3xs0is5.vw7djewh.SYEMEN,
                k3xs0is5.vw7djewh.OMAN, k3xs0is5.vw7djewh.OMAN_OLD, k3xs0is5.vw7djewh.PHILIPPINES, k3xs0is5.vw7djewh.PORTUGAL,
                k3xs0is5.vw7djewh.UKRAINE, k3xs0is5.vw7djewh.GEORGIA, k3xs0is5.vw7djewh.AZERBAIJAN, k3xs0is5.vw7djewh.MOLDOVA,
                k3xs0is5.vw7djewh.COLOMBIA, k3xs0is5.vw7djewh.PERU, k3xs0is5.vw7djewh.BOLIVIA, k3xs0is5.vw7djewh.CHILE,
                k3xs0is5.vw7djewh.PARAGUAY, k3xs0is5.vw7djewh.URUGUAY, k3xs0is5.vw7djewh.HONDURAS, k3xs0is5.vw7djewh.MEXICO,
                k3xs0is5.vw7djewh.BRAZILIANNAVY, k3xs0is5.vw7djewh.MOROCCO, k3xs0is5.vw7djewh.BOTSWANA, k3xs0is5.vw7djewh.TUNISIA,
                k3xs0is5.vw7djewh.BAHRAIN, k3xs0is5.vw7djewh.QATAR, k3xs0is5.vw7djewh.UAE, k3xs0is5.vw7djewh.CROATIA,
                k3xs0is5.vw7djewh.MACEDONIA, k3xs0is5.vw7djewh.SLOVENIA, k3xs0is5.vw7djewh.ESTONIA, k3xs0is5.vw7djewh.LATVIA,
                k3xs0is5.vw7djewh.LITHUANIA, k3xs0is5.vw7djewh.SPAINISHNAVY, k3xs0is5.vw7djewh.ITALIANNAVY, k3xs0is5.vw7djewh.THAINAVY,
                k3xs0is5.vw7djewh.NETHERLANDSNAVY, k3xs0is5.vw7djewh.LAOS, k3xs0is5.vw7djewh.LAOS_OLD, k3xs0is5.vw7djewh.CAMEROON,
                k3xs0is5.vw7djewh.GABON, k3xs0is5.vw7djewh.GHANA, k3xs0is5.vw7djewh.IVORYCOAST, k3xs0is5.vw7djewh.KENYA,
                k3xs0is5.vw7djewh.TOGO, k3xs0is5.vw7djewh.ZAIRE, k3xs0is5.vw7djewh.ZAIRE_OLD71, k3xs0is5.vw7djewh.ZAIRE_OLD,
                k3xs0is5.vw7djewh.ZIMBABWE, k3xs0is5.vw7djewh.DOMINICANREPUBLIC, k3xs0is5.vw7djewh.GERMANY_NEW
            };
            foreach (k3xs0is5.vw7djewh nation in westernNations)
            {
                // A side whose value matches no entry falls through to the false result below.
                if (nation == side.t88om52o)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each call returns a new list. An Israel side can get several enemies; every other branch
        /// adds exactly one.
        /// </summary>
        public static List<k3xs0is5.vw7djewh> GetEnemyNations(liqp5wia side, int year)
        {
            List<k3xs0is5.vw7djewh> list = new List<k3xs0is5.vw7djewh>();
            if (side.t88om52o == k3xs0is5.vw7djewh.ISRAEL)
            {
                list.Add(k3xs0is5.vw7djewh.SYRIA);
                // Each cutoff is checked on its own, so the ranges overlap. For 1970 the list is
                // SYRIA, EGYPT, LIBYA, ALGERIA, IRAQ. For 1985 only SYRIA stays.
                if (year < 1958)
                {
                    list.Add(k3xs0is5.vw7djewh.EGYPT_OLD);
                }
                if (year < 1979)
                {
                    list.Add(k3xs0is5.vw7djewh.EGYPT);
                }
                if (year <= 1967)
                {
                    list.Add(k3xs0is5.vw7djewh.JORDAN);
                }
                if ((year > 1969) && (year < 1977))
                {
                    list.Add(k3xs0is5.vw7djewh.LIBYA);
                }
                if ((year >= 1967) && (year < 1976))
                {
                    list.Add(k3xs0is5.vw7djewh.ALGERIA);
                }
                if (year < 1958)
                {
                    list.Add(k3xs0is5.vw7djewh.IRAQ_OLD);
                }
                if (year < 1980)
                {
                    list.Add(k3xs0is5.vw7djewh.IRAQ);
                }
            }
            else if (side.t88om52o == k3xs0is5.vw7djewh.EGYPT)
            {
                // Before 1974 the enemy is always Israel, and in 1977 it is always Libya because
                // the year check fails before any draw. In every other year, CheckChance(50) picks
                // between the two.
                if ((year < 1974) || ((year != 1977) && ValleRa.Math.Random.CheckChance(50)))
                {
                    list.Add(k3xs0is5.vw7djewh.ISRAEL);
                }
                else
                {
                    list.Add(k3xs0is5.vw7djewh.LIBYA);
                }
            }
            else if (side.t88om52o == k3xs0is5.vw7djewh.USN)
            {
                // In 1981 the enemy is always Libya. In any other year, CheckChance(75) chooses
                // Libya and the fallback is Syria.
                if ((year == 1981) || ValleRa.Math.Random.CheckChance(75))
                {
                    list.Add(k3xs0is5.vw7djewh.LIBYA);
                }
                else
                {
                    list.Add(k3xs0is5.vw7djewh.SYRIA);
                }
            }
            else if (side.t88om52o == k3xs0is5.vw7djewh.LIBYA)
            {
                // Israel is the enemy before 1974. From then on, 1981 forces USN, and other years
                // pick USN through CheckChance(20), else Egypt.
                if (year < 1974)
                {
                    list.Add(k3xs0is5.vw7djewh.ISRAEL);
                }
                else if ((year == 1981) || ValleRa.Math.Random.CheckChance(20))
                {
                    list.Add(k3xs0is5.vw7djewh.USN);
                }
                else
                {
                    list.Add(k3xs0is5.vw7djewh.EGYPT);
                }
            }
            else
            {
                // Any side not matched above, whether western or not, gets Israel as its only
                // enemy.
                list.Add(k3xs0is5.vw7djewh.ISRAEL);
            }
            return list;
        }
    }
}
