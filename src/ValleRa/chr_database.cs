/*
 * Holds a fixed, ordered catalogue of character bases and a filtered subset of it used for
 * browsing. A base's position in the catalogue list is its id, and every lookup by name or id goes
 * through that list. The catalogue is built the first time any lookup method runs.
 * RefreshDisplayedList must run before any displayed-list method, since those read the subset
 * without building it. The subset holds catalogue ids in ascending order, and next, previous and
 * first moves search it by id, wrapping at either end.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets;

namespace ValleRa
{
    public static class chr_database
    {
        /// <summary>
        /// Set only at the end of create_base, so each lookup method builds the catalogue at most
        /// once.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Ids are indices into this list, so the order of the Add calls in create_base fixes every
        /// id.
        /// </summary>
        private static List<chr_base> dbase;
        /// <summary>
        /// Stays null until RefreshDisplayedList runs, so the count and navigation methods fail if
        /// called before it.
        /// </summary>
        private static List<int> displayedlist = null;

        /// <summary>
        /// Matches names ignoring case and returns the first match, or null when nothing matches.
        /// </summary>
        public static chr_base GetCharBase(string name)
        {
            if (!initialized) { create_base(); }
            foreach (chr_base cb in dbase)
            {
                if (cb.name.Equals(name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return cb;
                }
            }
            return null;
        }

        /// <summary>
        /// Counts its way through the list with the same case-insensitive match, so the result is
        /// the catalogue index; -1 means no match.
        /// </summary>
        public static int GetCharBaseID(string name)
        {
            if (!initialized) { create_base(); }
            int id = 0;
            foreach (chr_base cb in dbase)
            {
                if (cb.name.Equals(name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return id;
                }
                ++id;
            }
            return -1;
        }

        public static string GetName(int baseid)
        {
            if (!initialized) { create_base(); }
            // No range check here: an out-of-range id throws from the list indexer, whereas
            // GetCharBase(int) returns null for it.
            chr_base cb = dbase[baseid];
            if (cb != null) { return cb.name; }
            return null;
        }

        public static chr_base GetCharBase(int baseid)
        {
            if (!initialized) { create_base(); }
            if (baseid >= 0 && baseid < dbase.Count)
            {
                return dbase[baseid];
            }
            return null;
        }

        public static int GetDBCount()
        {
            if (!initialized) { create_base(); }
            return dbase.Count;
        }

        /// <summary>
        /// Returns the index of the first entry with allowSelection set; if none allows selection,
        /// the loop finishes and dbase.Count is returned, which is not a valid id.
        /// </summary>
        public static int GetFirstAllowedCharBase()
        {
            if (!initialized) { create_base(); }
            int id = 0;

            foreach (chr_base cb in dbase)
            {
                if (cb.allowSelection == true)
                {
                    break;
                }
                ++id;
            }
            return id;
        }


        /// <summary>
        /// Rebuilds the subset from scratch each call, walking the catalogue in id order so the
        /// subset stays ascending.
        /// </summary>
        public static void RefreshDisplayedList(int obpcost, 
            bool showsillygoofs, int friendid)
        {
            if (!initialized) { create_base(); }
            displayedlist = new List<int>();

            for (int i = 0; i < dbase.Count; ++i)
            {
                chr_base cb = dbase[i];
                // An obpcost of -1 turns off the budget check; otherwise an entry costing exactly
                // the budget still passes.
                if (obpcost == -1 || cb.obpcost <= obpcost) // if we fit in the budget and the toggle
                {
                    // With showsillygoofs false, only entries whose allowInGame is false survive
                    // this test.
                    if (showsillygoofs == true || cb.allowInGame == false) // if we want to see the goofy goobers tagged as such
                    {
                        if (cb.allowSelection == true)
                        {
                            displayedlist.Add(i); // add us to the list
                        }
                    }
                }
            }
        }

        public static int GetDisplayedCount()
        {
            return displayedlist.Count;
        }

        public static int GetDisplayedCharID(int index)
        {
            return displayedlist[index];
        }

        /// <summary>
        /// Wraps past the end. With the subset [2,5,9], target 9 gives index 3, which wraps to 0
        /// and returns 2. Target 7 is absent, finds 5 at index 1, and returns 9.
        /// </summary>
        public static int GetNextDisplayedChar(int targetid)
        {
            int index = GetDisplayedIndex(targetid) + 1;
            if (index >= displayedlist.Count) { index = 0; }
            return displayedlist[index];
        }

        /// <summary>
        /// Wraps before the start. With [2,5,9], target 2 gives index -1, which wraps to 2 and
        /// returns 9. The absent target 7 resolves to index 1 and returns 2.
        /// </summary>
        public static int GetPrevDisplayedChar(int targetid)
        {
            int index = GetDisplayedIndex(targetid) - 1;
            if (index < 0) { index = displayedlist.Count - 1; }
            return displayedlist[index];
        }

        /// <summary>
        /// Returns the target itself when it is displayed, or else the nearest lower displayed id,
        /// falling back to the first entry.
        /// </summary>
        public static int GetFirstDisplayedChar(int targetid)
        {
            return displayedlist[GetDisplayedIndex(targetid)];
        }


        /// <summary>
        /// Relies on the ascending order RefreshDisplayedList produces. Returns the target's
        /// position, or the position of the largest entry below it, or 0. With [2,5,9], target 7
        /// gives 1 and target 1 gives 0. An empty subset also gives 0, so callers then index past
        /// the end and throw.
        /// </summary>
        private static int GetDisplayedIndex(int targetid)
        {
            int best = 0;
            for (int i = 0; i < displayedlist.Count; ++i)
            {
                int entry = displayedlist[i];

                if (targetid == entry) { return i; }
                else if (targetid > entry)
                {
                    best = i;
                } else 
                {
                    // Every later entry is larger too, so the search can stop at the first entry
                    // above the target.
                    break;
                }
            }
            return best;
        }

                // database start at -1 no longer, since -1 is now "no selection made" type
        private static void create_base()
        {
            // Adding, removing or moving a line here shifts the ids of every entry after it.
            dbase = new List<chr_base>();
            dbase.Add(new chr_civ_male_a());
            dbase.Add(new chr_civ_female_a());
            dbase.Add(new chr_civ_male_b());
            dbase.Add(new chr_civ_female_b());
            dbase.Add(new chr_civ_male_c());
            dbase.Add(new chr_civ_female_c());
            dbase.Add(new chr_civ_male_d());
            dbase.Add(new chr_civ_female_d());
            dbase.Add(new chr_civ_male_e());
            dbase.Add(new chr_civ_female_e());
            dbase.Add(new chr_civ_male_f());
            dbase.Add(new chr_civ_female_f());
            dbase.Add(new chr_clothes_entertainer_m());
            dbase.Add(new chr_clothes_entertainer_f());
            dbase.Add(new chr_clothes_formal_m());
            dbase.Add(new chr_monsterfemale(24));
            dbase.Add(new chr_monstermale_a());
            dbase.Add(new chr_clothes_formal_f());
            dbase.Add(new chr_cop_male());
            dbase.Add(new chr_cop_female());
            dbase.Add(new chr_roboparrot(36));
            dbase.Add(new chr_monsterentity());
            dbase.Add(new chr_monstermale_b());
            dbase.Add(new chr_lantern_dude());
            dbase.Add(new chr_quitter(32));
            dbase.Add(new chr_monsterdino1(40));
            dbase.Add(new chr_monsterdog2());
            dbase.Add(new chr_monsterdog3());
            dbase.Add(new chr_hero_v_a());
            dbase.Add(new chr_hero_a());
            dbase.Add(new chr_hero_n());
            dbase.Add(new chr_sidekick());
            dbase.Add(new chr_fool());
            dbase.Add(new chr_monsterdino2());
            dbase.Add(new chr_hero_b());
            dbase.Add(new chr_hero_c());
            dbase.Add(new chr_hero_d());
            dbase.Add(new chr_hero_e());
            dbase.Add(new chr_hero_f());
            dbase.Add(new chr_monsterfly());
            dbase.Add(new chr_hero_g());
            dbase.Add(new chr_hero_h());
            dbase.Add(new chr_hero_i());
            dbase.Add(new chr_monsterslime());
            dbase.Add(new chr_monstersnail());
            dbase.Add(new chr_hero_j());
            dbase.Add(new chr_jimmy());
            dbase.Add(new chr_villain_b());
            dbase.Add(new chr_villain_a(30));
            dbase.Add(new chr_monsterchick2(40));
            dbase.Add(new chr_villain_c());
            dbase.Add(new chr_villain_d());
            dbase.Add(new chr_npc_a());
            dbase.Add(new chr_npc_b());
            dbase.Add(new chr_npc_c());
            dbase.Add(new chr_npc_d());
            dbase.Add(new chr_npc_e());
            dbase.Add(new chr_npc_f());
            dbase.Add(new chr_statuehero());
            dbase.Add(new chr_meguccino());
            dbase.Add(new chr_blueguccino());
            dbase.Add(new chr_mouseguccino());
            dbase.Add(new chr_pinkguccino());
            dbase.Add(new chr_stapler());
            dbase.Add(new chr_crypticpinkhair(23));
            dbase.Add(new chr_anditrain(25));
            dbase.Add(new chr_krutil());
            dbase.Add(new chr_crypticbluehair(26));
            dbase.Add(new chr_threeboozetroy(29));
            dbase.Add(new chr_marlow());
            dbase.Add(new chr_anachrohero());
            dbase.Add(new chr_royalheroguard());
            dbase.Add(new chr_royalheroscribe());
            dbase.Add(new chr_royalherotype1());
            dbase.Add(new chr_royalherotype2());
            dbase.Add(new chr_royaltypevil1());
            dbase.Add(new chr_majorvillain1());
            dbase.Add(new chr_majorvillain2());
            dbase.Add(new chr_majorvillain3());
            dbase.Add(new chr_majorvillain4());
            dbase.Add(new chr_majorvillain5());
            dbase.Add(new chr_royalvillain1());
            dbase.Add(new chr_royalvillain2());
            dbase.Add(new chr_royalholyguard());
            dbase.Add(new chr_royalholyscribe());
            dbase.Add(new chr_royalholytype1());
            dbase.Add(new chr_royalholytype2());
            dbase.Add(new chr_npc_g());
            dbase.Add(new chr_npc_h());
            dbase.Add(new chr_pushtonrushmore());
            dbase.Add(new chr_npc_i(18));
            dbase.Add(new chr_eveningwheaton(12));
            dbase.Add(new chr_hauntedvillain(27));
            dbase.Add(new chr_jamison(17));
            dbase.Add(new chr_lilggory(28));
            dbase.Add(new chr_aceletic());
            dbase.Add(new chr_solankdirk());
            dbase.Add(new chr_twilabeetle());
            dbase.Add(new chr_valkyriespork());
            dbase.Add(new chr_buffalo());
            // Set only after every entry is added, so a constructor that throws leaves the flag
            // false and the next lookup tries the build again.
            initialized = true;
        }
    }
}
