/*
 * Translates between short two-character codes and the longer entity names they stand for. It uses
 * a fixed code-to-name table and a reverse cache, both static and built on first use.
 * ConvertManifestName2InternalName looks a code up directly and returns its name or an empty
 * string. ConvertInternalName2ManifestName checks the reverse cache, falls back to scanning the
 * table's names, caches any hit, and returns the code or the "**" markup. Both conversions and
 * EnsureMapsExist call LazyLoadMaps first, so no set-up order is required, and
 * InvalidateCachedMaps makes the next call rebuild both maps.
 */
using System.Collections.Generic;

namespace ValleRa
{
	public class ManifestConversionUtil
	{
		/// <summary>
		/// Builds both maps ahead of time. Calling it is optional because each conversion builds
		/// them lazily, and it does nothing once they exist.
		/// </summary>
		public static void EnsureMapsExist()
		{
			ManifestConversionUtil.LazyLoadMaps();
		}

		/// <summary>
		/// Drops both maps, so the next call refills the whole table and starts the reverse cache
		/// empty; names learned by earlier scans must be found again.
		/// </summary>
		public static void InvalidateCachedMaps()
		{
			ManifestConversionUtil.internal2ManifestMap = null;
			ManifestConversionUtil.manifest2InternalMap = null;
		}

		/// <summary>
		/// Takes an entity name and returns its short code. For example, the name paired with "a1"
		/// misses the empty cache on the first call, is found by the scan, returns "a1" and is
		/// cached; a second call is answered from the cache. A null, empty or unmatched name
		/// returns "**".
		/// </summary>
		public static string ConvertInternalName2ManifestName(string internalName)
		{
			ManifestConversionUtil.LazyLoadMaps();
			// Preset to the markup so that a null or empty name, which skips the lookup entirely,
			// still returns it.
			string text = ManifestConversionUtil.UnidentifiedEntityMarkup;
			try
			{
				// On a miss, TryGetValue writes null into text, which is why the markup is
				// assigned again inside the branch.
				if (!string.IsNullOrEmpty(internalName) && !ManifestConversionUtil.manifest2InternalMap.TryGetValue(internalName, out text))
				{
					text = ManifestConversionUtil.UnidentifiedEntityMarkup;
					// Linear scan over every table entry, matching on the name side; its cost
					// grows with the table, and hits are cached to avoid repeating it.
					foreach (KeyValuePair<string, string> keyValuePair in ManifestConversionUtil.internal2ManifestMap)
					{
						// The third argument is passed through to StringUtil.Equal, and the
						// matching it selects decides which spellings of a name are accepted.
						if (StringUtil.Equal(keyValuePair.Value, internalName, true))
						{
							text = keyValuePair.Key;
							// The cache is keyed by the table's spelling, not the caller's. If
							// StringUtil.Equal accepts a differently spelled input, that input
							// never hits the cache, and a repeat scan makes Add throw on the
							// existing key; the empty catch then returns the code already stored
							// in text.
							ManifestConversionUtil.manifest2InternalMap.Add(keyValuePair.Value, keyValuePair.Key);
							// Stops at the first matching entry, so if two codes shared one name
							// only one of them could be returned.
							break;
						}
					}
				}
			}
			catch
			{
			}
			return text;
		}

		/// <summary>
		/// Takes a short code and returns its name, or an empty string for a null, empty or unknown
		/// code. It never returns the markup and never touches the reverse cache. The lookup is
		/// exact and case-sensitive because the table uses the default string comparer.
		/// </summary>
		public static string ConvertManifestName2InternalName(string manifestName)
		{
			ManifestConversionUtil.LazyLoadMaps();
			string empty = string.Empty;
			try
			{
				if (!string.IsNullOrEmpty(manifestName) && !ManifestConversionUtil.internal2ManifestMap.TryGetValue(manifestName, out empty))
				{
					// On a miss, TryGetValue leaves null behind; resetting keeps the result an
					// empty string rather than null.
					empty = string.Empty;
				}
			}
			catch
			{
			}
			return empty;
		}

		/// <summary>
		/// Creates each map independently, only when its field is null: the cache starts empty and
		/// the table is filled with every code-to-name pair.
		/// </summary>
		private static void LazyLoadMaps()
		{
			if (ManifestConversionUtil.manifest2InternalMap == null)
			{
				ManifestConversionUtil.manifest2InternalMap = new Dictionary<string, string>();
			}
			if (ManifestConversionUtil.internal2ManifestMap == null)
			{
				// The table is filled in a local and stored in the field only after the last Add,
				// so the field never holds a partly filled table on this thread. Dictionary.Add
				// throws on a repeated key, so a new pair needs a two-character code not already
				// used here.
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				dictionary.Add("a1", "S199_IL");
				dictionary.Add("a2", "Spitfire9e_IL");
				dictionary.Add("a3", "P-51D_IL");
				dictionary.Add("a4", "Meteor8_IL");
				dictionary.Add("a5", "MystereIVA_IL");
				dictionary.Add("a6", "SuperMystereB2_IL");
				dictionary.Add("a7", "SuperMystere_Saar");
				dictionary.Add("a8", "Mirage3CJ");
				dictionary.Add("a9", "Mirage3CJ_71");
				dictionary.Add("a0", "Nesher");
				dictionary.Add("aa", "KfirC1");
				dictionary.Add("ab", "KfirC1_77");
				dictionary.Add("ac", "KfirC2");
				dictionary.Add("ad", "KfirC7");
				dictionary.Add("ae", "F-4E_IL");
				dictionary.Add("af", "F-4E_IL_73");
				dictionary.Add("ag", "F-4E_IL_75");
				dictionary.Add("ah", "F-4E_IL_82");
				dictionary.Add("ai", "F-15A_Baz");
				dictionary.Add("aj", "F-15C_Akef");
				dictionary.Add("ak", "F-16A_Netz");
				dictionary.Add("al", "Spitfire9c_EG");
				dictionary.Add("am", "Spitfire22_EG");
				dictionary.Add("an", "Vampire52_EG");
				dictionary.Add("ao", "Meteor8_EG");
				dictionary.Add("ap", "MiG-15bis_EG");
				dictionary.Add("aq", "MiG-17F_EG");
				dictionary.Add("ar", "MiG-17PF_EG");
				dictionary.Add("as", "MiG-19S_EG");
				dictionary.Add("at", "MiG-19S_EG_67");
				dictionary.Add("au", "F-6C_EG");
				dictionary.Add("av", "MiG-21F_EG");
				dictionary.Add("aw", "MiG-21PF_EG");
				dictionary.Add("ax", "MiG-21FL_EG");
				dictionary.Add("ay", "MiG-21PFM_EG");
				dictionary.Add("az", "MiG-21M_EG");
				dictionary.Add("b1", "MiG-21MF_EG");
				dictionary.Add("b2", "MiG-21MF_EG_79");
				dictionary.Add("b3", "Su-7BMK_EG");
				dictionary.Add("b4", "Mirage5SDE");
				dictionary.Add("b5", "Mirage5E2");
				dictionary.Add("b6", "F-4E_EG");
				dictionary.Add("b7", "F-16A_EG");
				dictionary.Add("b8", "Spitfire22_SY");
				dictionary.Add("b9", "Meteor8_SY");
				dictionary.Add("b0", "MiG-15bis_SY");
				dictionary.Add("ba", "MiG-17F_SY");
				dictionary.Add("bb", "MiG-19S_SY");
				dictionary.Add("bc", "MiG-21F_SY");
				dictionary.Add("bd", "MiG-21PF_SY");
				dictionary.Add("be", "MiG-21FL_SY");
				dictionary.Add("bf", "MiG-21PFM_SY");
				dictionary.Add("bg", "MiG-21M_SY");
				dictionary.Add("bh", "MiG-21MF_SY");
				dictionary.Add("bi", "MiG-21bis_SY");
				dictionary.Add("bj", "MiG-23MS_SY");
				dictionary.Add("bk", "MiG-23MF_SY");
				dictionary.Add("bl", "MiG-23ML_SY");
				dictionary.Add("bm", "MiG-23MLD_SY");
				dictionary.Add("bn", "MiG-25P_SY");
				dictionary.Add("bo", "MiG-29A_SY");
				dictionary.Add("bp", "Su-7BMK_SY");
				dictionary.Add("bq", "Vampire52_JO");
				dictionary.Add("br", "Hunter6_JO");
				dictionary.Add("bs", "Hunter73");
				dictionary.Add("bt", "F-104A_JO");
				dictionary.Add("bu", "Vampire52_IQ");
				dictionary.Add("bv", "Hunter6_IQ");
				dictionary.Add("bw", "Hunter59");
				dictionary.Add("bx", "MiG-17F_IQ");
				dictionary.Add("by", "MiG-19S_IQ");
				dictionary.Add("bz", "MiG-21F_IQ");
				dictionary.Add("c1", "MiG-21PF_IQ");
				dictionary.Add("c2", "MiG-21PFM_IQ");
				dictionary.Add("c3", "MiG-21MF_IQ");
				dictionary.Add("c4", "Su-7BMK_IQ");
				dictionary.Add("c5", "Vampire52_LB");
				dictionary.Add("c6", "Hunter6_LB");
				dictionary.Add("c7", "Hunter70");
				dictionary.Add("c8", "Mirage3EL");
				dictionary.Add("c9", "Mirage5DE");
				dictionary.Add("c0", "Mirage5D");
				dictionary.Add("ca", "MiG-17F_DZ");
				dictionary.Add("cb", "MiG-21F_DZ");
				dictionary.Add("cc", "MiG-21PF_DZ");
				dictionary.Add("cd", "MiG-21PFM_DZ");
				dictionary.Add("ce", "MiG-21MF_DZ");
				dictionary.Add("cf", "Ouragan_IL");
				dictionary.Add("cg", "VautourIIA_IL");
				dictionary.Add("ch", "F-16C_b30_IL");
				dictionary.Add("ci", "F-16C_b40_IL");
				dictionary.Add("cj", "F-16C_b32_EG");
				dictionary.Add("ck", "F-16C_b40_EG");
				dictionary.Add("cl", "MiG-23MS_LY");
				dictionary.Add("cm", "MiG-25P_LY");
				dictionary.Add("cn", "MirageF1ED");
				dictionary.Add("co", "MiG-23ML_LY");
				dictionary.Add("cp", "MiG-25PDS_LY");
				dictionary.Add("cq", "F-4E_IL_89");
				dictionary.Add("cr", "MiG-25PDS_SY");
				dictionary.Add("cs", "Mirage2000M");
				dictionary.Add("ct", "MiG-23BN_SY");
				dictionary.Add("cu", "F-15I");
				dictionary.Add("cv", "F-16D_IL");
				dictionary.Add("cw", "F-16I");
				dictionary.Add("cx", "A-4H");
				dictionary.Add("cy", "A-4N");
				dictionary.Add("11", "AA-1");
				dictionary.Add("12", "AA-10A");
				dictionary.Add("13", "AA-11");
				dictionary.Add("14", "AA-11B");
				dictionary.Add("15", "AA-12");
				dictionary.Add("16", "AA-1B");
				dictionary.Add("17", "AA-1C");
				dictionary.Add("18", "AA-2");
				dictionary.Add("19", "AA-2C");
				dictionary.Add("10", "AA-2D");
				dictionary.Add("1a", "AA-3A");
				dictionary.Add("1b", "AA-3B");
				dictionary.Add("1c", "AA-3D");
				dictionary.Add("1e", "AA-6A");
				dictionary.Add("1f", "AA-6B");
				dictionary.Add("1g", "AA-6C");
				dictionary.Add("1h", "AA-7A");
				dictionary.Add("1i", "AA-7C");
				dictionary.Add("1j", "AA-8");
				dictionary.Add("1k", "AA-8B");
				dictionary.Add("1l", "AGM-12A");
				dictionary.Add("1m", "AGM-12B");
				dictionary.Add("1n", "AGM-45A");
				dictionary.Add("1o", "AGM-45B");
				dictionary.Add("1p", "AGM-65A");
				dictionary.Add("1q", "AGM-65B");
				dictionary.Add("1r", "AGM-65D");
				dictionary.Add("1s", "AGM-65E");
				dictionary.Add("1t", "AGM-65F");
				dictionary.Add("1u", "AGM-78D");
				dictionary.Add("1v", "AIM-120A");
				dictionary.Add("1w", "AIM-120B");
				dictionary.Add("1x", "AIM-120C");
				dictionary.Add("1y", "AIM-120D");
				dictionary.Add("1z", "AIM-132");
				dictionary.Add("21", "AIM-4D");
				dictionary.Add("22", "AIM-54A");
				dictionary.Add("23", "AIM-54C");
				dictionary.Add("24", "AIM-7D");
				dictionary.Add("25", "AIM-7E");
				dictionary.Add("26", "AIM-7E-2");
				dictionary.Add("27", "AIM-7E-4");
				dictionary.Add("28", "AIM-7F");
				dictionary.Add("29", "AIM-7M");
				dictionary.Add("20", "AIM-7P");
				dictionary.Add("2a", "AIM-9B");
				dictionary.Add("2b", "AIM-9D");
				dictionary.Add("2c", "AIM-9E");
				dictionary.Add("2d", "AIM-9E-2");
				dictionary.Add("2e", "AIM-9F");
				dictionary.Add("2f", "AIM-9G");
				dictionary.Add("2g", "AIM-9H");
				dictionary.Add("2h", "AIM-9J");
				dictionary.Add("2i", "AIM-9L");
				dictionary.Add("2j", "AIM-9M");
				dictionary.Add("2k", "AIM-9N");
				dictionary.Add("2l", "AIM-9P");
				dictionary.Add("2m", "AIM-9P-2");
				dictionary.Add("2n", "AIM-9P-3");
				dictionary.Add("2o", "AIM-9P-4");
				dictionary.Add("2p", "AIM-9P-5");
				dictionary.Add("2q", "AIM-9X");
				dictionary.Add("2r", "AS-10");
				dictionary.Add("2s", "AS-10ML");
				dictionary.Add("2t", "AS-10MT");
				dictionary.Add("2u", "AS-12MP");
				dictionary.Add("2v", "AS-30");
				dictionary.Add("2w", "AS-7");
				dictionary.Add("2x", "AS-7M");
				dictionary.Add("2y", "Firestreak");
				dictionary.Add("2z", "HVAR_5");
				dictionary.Add("31", "IRIS-T");
				dictionary.Add("32", "R530");
				dictionary.Add("33", "R530E");
				dictionary.Add("34", "R550");
				dictionary.Add("35", "R550-2");
				dictionary.Add("36", "S530D");
				dictionary.Add("37", "S530F");
				dictionary.Add("38", "MICA-EM");
				dictionary.Add("39", "MICA-IR");
				dictionary.Add("30", "MIM-23A");
				dictionary.Add("3a", "MIM-23B");
				dictionary.Add("3b", "MIM-23C");
				dictionary.Add("3c", "Python3");
				dictionary.Add("3d", "Redtop");
				dictionary.Add("3e", "Rocket_275");
				dictionary.Add("3f", "Rocket_57mm");
				dictionary.Add("3g", "Rocket_68mm");
				dictionary.Add("3h", "RP-3");
				dictionary.Add("3i", "RVV-MD");
				dictionary.Add("3j", "RVV-SD");
				dictionary.Add("3k", "SA-2B");
				dictionary.Add("3l", "SA-2C");
				dictionary.Add("3m", "SA-2E");
				dictionary.Add("3n", "SA-2F");
				dictionary.Add("3o", "SA-6");
				dictionary.Add("3p", "SA-8");
				dictionary.Add("3q", "SA-8B");
				dictionary.Add("3r", "Shafrir2");
				dictionary.Add("3s", "Skyflash");
				dictionary.Add("3t", "AA-9");
				dictionary.Add("3u", "AA-9B");
				dictionary.Add("3v", "AA-11C");
				dictionary.Add("3w", "AA-12B");
				dictionary.Add("3x", "AA-13");
				dictionary.Add("3y", "AA-11D");
				dictionary.Add("3z", "Aspide");
				dictionary.Add("4a", "Meteor");
				dictionary.Add("61", "30CAL_M2");
				dictionary.Add("62", "303CAL_BROWNING");
				dictionary.Add("63", "762MM_M134");
				dictionary.Add("64", "12MM_BREDA");
				dictionary.Add("65", "50CAL_M2");
				dictionary.Add("66", "50CAL_M3");
				dictionary.Add("67", "13MM_MG131");
				dictionary.Add("68", "14MM_KPV");
				dictionary.Add("69", "20MM_HS404");
				dictionary.Add("60", "20MM_HISPANO2");
				dictionary.Add("6a", "20MM_HISPANO5");
				dictionary.Add("6b", "20MM_M2");
				dictionary.Add("6c", "20MM_M3");
				dictionary.Add("6d", "20MM_M24");
				dictionary.Add("6e", "20MM_M39");
				dictionary.Add("6f", "20MM_M61A1");
				dictionary.Add("6g", "20MM_M61A2");
				dictionary.Add("6h", "20MM_M168");
				dictionary.Add("6i", "20MM_MG151");
				dictionary.Add("6j", "20MM_MK11");
				dictionary.Add("6k", "20MM_MK12");
				dictionary.Add("6l", "20MM_MK15");
				dictionary.Add("6m", "20MM_MK16");
				dictionary.Add("6n", "20MM_SHVAK");
				dictionary.Add("6o", "23MM_AM23");
				dictionary.Add("6p", "23MM_AZP23");
				dictionary.Add("6q", "23MM_GSH23");
				dictionary.Add("6r", "23MM_GSH623");
				dictionary.Add("6s", "23MM_NR23");
				dictionary.Add("6t", "23MM_NS23");
				dictionary.Add("6u", "23MM_ZU23");
				dictionary.Add("6v", "25MM_GAU12");
				dictionary.Add("6w", "27MM_BK27");
				dictionary.Add("6x", "30MM_ADEN3M");
				dictionary.Add("6y", "30MM_ADEN4");
				dictionary.Add("6z", "30MM_DEFA541");
				dictionary.Add("71", "30MM_DEFA552");
				dictionary.Add("72", "30MM_DEFA553");
				dictionary.Add("73", "30MM_DEFA554");
				dictionary.Add("74", "30MM_GAU8");
				dictionary.Add("75", "30MM_GAU13");
				dictionary.Add("76", "30MM_GIATM791");
				dictionary.Add("77", "30MM_GSH301");
				dictionary.Add("78", "30MM_GSH302");
				dictionary.Add("79", "30MM_GSH630");
				dictionary.Add("70", "30MM_KCA");
				dictionary.Add("7a", "30MM_NR30");
				dictionary.Add("7b", "30MM_TYPE301");
				dictionary.Add("7c", "37MM_M4");
				dictionary.Add("7d", "37MM_M10");
				dictionary.Add("7e", "37MM_N37D");
				dictionary.Add("7f", "37MM_NS37");
				dictionary.Add("7g", "57MM_S68");
				dictionary.Add("7h", "GP_GP9");
				dictionary.Add("7i", "GP_MK4");
				dictionary.Add("7j", "GP_SUU16");
				dictionary.Add("7k", "GP_SUU23");
				dictionary.Add("7l", "GP_UPK23");
				dictionary.Add("7m", "25MM_GAU22");
				dictionary.Add("7n", "GP_GAU22");
				// From here on, ConvertManifestName2InternalName and the scan in
				// ConvertInternalName2ManifestName read this finished table.
				ManifestConversionUtil.internal2ManifestMap = dictionary;
			}
		}

		/// <summary>
		/// Returned by ConvertInternalName2ManifestName whenever no code is found.
		/// </summary>
		public const string UnidentifiedEntityMarkup = "**";

		public const int VersionMarkup = 2;

		/// <summary>
		/// Code-to-name table; null until LazyLoadMaps runs, and null again after
		/// InvalidateCachedMaps.
		/// </summary>
		private static Dictionary<string, string> internal2ManifestMap;

		/// <summary>
		/// Name-to-code cache, holding only names already found by the scan in
		/// ConvertInternalName2ManifestName.
		/// </summary>
		private static Dictionary<string, string> manifest2InternalMap;
	}
}
