/*
 * Holds fixed campaign settings and decides whether an aircraft is held back. IsUnrestricted and
 * IsAircraftRestricted both read the same two values from fyb60f0o: vwf2yi9q() and e381d4u6.
 * IsAircraftRestricted reaches the exempt list through IsAircraftLocked only when both of those
 * checks pass.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{
	public class GameConfig
	{
		public const string GameTitle = "Strike Fighters Israel";

		public const string TerrainName = "MiddleEast1";

		public const string StartingAircraft = "Spitfire9e_IL";

		public const int StartYear = 1948;

		public const int EndYear = 1986;

		public const bool OptionFlag1 = false;

		public const int SettingValue1 = 1400000;

		public const int SettingValue2 = 100;

		public const int SettingValue3 = 1;

		public const int SettingValue4 = 10;

		public const int SettingValue5 = 25;

		public const bool OptionFlag2 = false;

		public const string KeyName = "key";

		public const bool OptionFlag3 = true;

		public const bool OptionFlag4 = true;

		public const bool OptionFlag5 = true;

		public const bool OptionFlag6 = true;

		public const bool OptionFlag7 = true;

		public const bool OptionFlag8 = false;

		public const bool OptionFlag9 = true;

		public const bool OptionFlag10 = true;

		public const bool OptionFlag11 = true;

		public const int SettingValue6 = 0;

		public const bool OptionFlag12 = true;

		public const bool OptionFlag13 = true;

		public const int SettingValue7 = 3;

		public const string DefaultText = "";

		/// <summary>
		/// Compared case-insensitively against the aircraft's w644g5m0 in IsAircraftLocked. A match
		/// means the aircraft is never reported as restricted.
		/// </summary>
		private static readonly string[] exemptAircraft = new string[]
		{
			"Ouragan_IL",
			"VautourIIA_IL",
			"F-4E_IL_89",
			"F-16C_b30_IL",
			"F-16C_b40_IL",
			"F-16C_b32_EG",
			"F-16C_b40_EG",
			"MiG-23MS_LY",
			"MiG-25P_LY",
			"MirageF1ED",
			"MiG-23ML_LY",
			"MiG-25PDS_LY",
			"MiG-25PDS_SY",
			"Mirage2000M",
			"MiG-23BN_SY",
			"F-15I",
			"F-16D_IL",
			"F-16I",
			"A-4H",
			"A-4N"
		};

		/// <summary>
		/// Its single key matches KeyName.
		/// </summary>
		public static readonly Dictionary<string, string> KeyIds = new Dictionary<string, string>
		{
			{
				"key",
				"key002"
			}
		};

		public static void Initialize()
		{
		}

		/// <summary>
		/// Returns true when vwf2yi9q() is false, or when it is true and e381d4u6 is zero or below.
		/// For example, e381d4u6 = 2 with vwf2yi9q() true gives false.
		/// </summary>
		public static bool IsUnrestricted()
		{
			bool flag = !fyb60f0o.vwf2yi9q();
			bool result;
			if (flag)
			{
				result = true;
			}
			else
			{
				result = (fyb60f0o.e381d4u6 <= 0);
			}
			return result;
		}

		/// <summary>
		/// The checks short-circuit left to right, so the exempt list is scanned only when
		/// vwf2yi9q() is true and e381d4u6 is exactly 1. With e381d4u6 = 2 this returns false, even
		/// though IsUnrestricted also returns false.
		/// </summary>
		public static bool IsAircraftRestricted(liqp5wia aircraft)
		{
			return fyb60f0o.vwf2yi9q() && fyb60f0o.e381d4u6 == 1 && GameConfig.IsAircraftLocked(aircraft);
		}

		/// <summary>
		/// An aircraft whose w9o5ef07 is false is never locked. Otherwise it is locked unless its
		/// name is on the exempt list.
		/// </summary>
		private static bool IsAircraftLocked(liqp5wia aircraft)
		{
			bool flag = !aircraft.w9o5ef07;
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				foreach (string text in GameConfig.exemptAircraft)
				{
					bool flag2 = text.Equals(aircraft.w644g5m0, StringComparison.OrdinalIgnoreCase);
					if (flag2)
					{
						return false;
					}
				}
				result = true;
			}
			return result;
		}

		public static void Setup(t1gkv909 settings)
		{
		}
	}
}
