/*
 * Keeps player options and saved data in Unity PlayerPrefs. SetDefaultOptions runs at startup: it
 * writes defaults for any missing setting, flags a first run and caches the volumes and
 * sensitivities in static properties. The other methods wrap PlayerPrefs by key and store booleans
 * as 0 or 1. Three data blobs are stored encrypted with AES. Each getter decrypts once and caches
 * the plain text, and each setter updates the cache and writes the ciphertext. SaveOptions forces
 * the pending PlayerPrefs writes to disk.
 */
using UnityEngine;
using ValleRa.Security;
using System.Collections.Generic;

public class GameOptions
{
	public const string SoundVolumeKey = "SoundVolume";
	public const string MusicVolumeKey = "MusicVolume";
	public const string GyroSensitivityPitchKey = "SensitivityPitch";
	public const string GyroSensitivityRollKey = "SensitivityRoll";
	public const string PlayerAircraftKey = "PlayerAircraft";
	public const string DisableYearLimitKey = "DisableYearLimit";
	public const string DisplayFullListKey = "DisplayFullList";
	public const string LastCampaignMessageKey = "LastCampaignMessage";
	
	public const string DefaultPlayerAircraft = "F-100A";
	
	#region IniKeys
	public abstract class IniKey
	{
		public string Key;
	}
	
	public class FloatKey : IniKey
	{
		public float Value;
	}
	
	public class IntKey : IniKey
	{
		public int Value;
	}
	
	public class BoolKey : IniKey
	{
		public bool Value;
	}
	
	public class StringKey : IniKey
	{
		public string Value;
	}
	#endregion

	public static int SelectedAircraftIndex;
	public static bool FirstTime;
	public static int LastCampaignMessageYear;
	
	private List<IniKey> KeyList;
	
	#region setting
	//global setting
	public static float SoundVolume { get; set; }
	public static float MusicVolume { get; set; }
	
	public static float PitchScale { get; set; }
	public static float RollScale { get; set; }
	#endregion
	
	
	public static void SetDefaultOptions()
	{
		// hasData turns false if even one key was missing, so a partly stored set of prefs also
		// counts as a first run.
		bool hasData = true;
		if(!PlayerPrefs.HasKey(SoundVolumeKey))
		{
			PlayerPrefs.SetFloat(SoundVolumeKey, 1f);
			hasData = false;
		}
		if(!PlayerPrefs.HasKey(MusicVolumeKey))
		{
			PlayerPrefs.SetFloat(MusicVolumeKey, 1f);
			hasData = false;
		}
		if(!PlayerPrefs.HasKey(GyroSensitivityPitchKey))
		{
			PlayerPrefs.SetFloat(GyroSensitivityPitchKey, 1f);
			hasData = false;
		}
		if(!PlayerPrefs.HasKey(GyroSensitivityRollKey))
		{
			PlayerPrefs.SetFloat(GyroSensitivityRollKey, 1f);
			hasData = false;
		}
		if(!PlayerPrefs.HasKey(PlayerAircraftKey))
		{
			PlayerPrefs.SetString(PlayerAircraftKey, DefaultPlayerAircraft);
			hasData = false;
		}
		if(!PlayerPrefs.HasKey(DisableYearLimitKey))
		{
			PlayerPrefs.SetInt(DisableYearLimitKey, 0);
			hasData = false;
		}
		if(!PlayerPrefs.HasKey(DisplayFullListKey))
		{
			PlayerPrefs.SetInt(DisplayFullListKey, 0);
			hasData = false;
		}
		
		_CheckPassword();
		
		if(!hasData)
		{
			// This method only sets FirstTime; it never clears it.
			FirstTime = true;
		}
		
		// LastCampaignMessageKey gets no default above, so GetInt returns 0 until something stores
		// it.
		LastCampaignMessageYear = PlayerPrefs.GetInt(LastCampaignMessageKey);
		MusicVolume = PlayerPrefs.GetFloat(MusicVolumeKey);
		SoundVolume = PlayerPrefs.GetFloat(SoundVolumeKey);
		PitchScale = PlayerPrefs.GetFloat(GyroSensitivityPitchKey);
		RollScale = PlayerPrefs.GetFloat(GyroSensitivityRollKey);
	}
	
	#region wrapper api for the internal container

	public static float GetFloat(string Key)
	{
		return PlayerPrefs.GetFloat(Key);
	}
	
	public static int GetInt(string Key)
	{
		return PlayerPrefs.GetInt(Key);
	}	
	
	public static bool GetBool(string Key)
	{
		// Any nonzero stored int reads as true; a missing key reads as 0 and so as false.
		return PlayerPrefs.GetInt(Key) == 0 ? false : true;
	}	
	
	public static string GetString(string Key)
	{
		return PlayerPrefs.GetString(Key);
	}	
	
	public static void SetFloat(string Key, float Value)
	{
		PlayerPrefs.SetFloat(Key, Value);
	}
	
	public static void SetInt(string Key, int Value)
	{
		PlayerPrefs.SetInt(Key, Value);
	}
	
	public static void SetBool(string Key, bool Value)
	{
		// Convert.ToInt32 stores true as 1 and false as 0, which GetBool reads back.
		PlayerPrefs.SetInt(Key, System.Convert.ToInt32(Value));
	}	

	public static void SetString(string Key, string Value)
	{
		PlayerPrefs.SetString(Key, Value);
	}
	
	public static void SaveOptions()
	{
		PlayerPrefs.Save();
	}
	#endregion

	#region Secure save/load data
	
	protected const string playerDataKey = "Code1";
	protected const string accountInfoKey = "Code2";
	protected const string aircraftInfoKey = "Code3";
	protected const string code4Key = "Code4";
	
	protected const string codePasword2 = "<ENCRYPTION_KEY_PART_2>";

	/// <summary>
	/// These start as null and are filled in by _CheckPassword, which every encrypted getter and
	/// setter calls before it uses them.
	/// </summary>
	protected static string codePasword1;
	protected static string codePasword3;
	
	protected static string playerDataString;
	protected static string accountInfoString;
	protected static string aircraftListString;

	public static string GetPlayerDataString()
	{
		// Decrypts only on the first call. Later calls return the cached string even if the stored
		// PlayerPrefs value has changed since.
		if(playerDataString == null)
		{
			_CheckPassword();
			string encrypted = PlayerPrefs.GetString(playerDataKey);
			// Each blob joins the key parts in its own order: part 2 then 3 for player data, 1
			// then 2 for account info, and 2 then 1 for the aircraft list. Reads must use the same
			// order as writes, or decryption will not recover the text.
			playerDataString = EncryptionAES.DecryptString(encrypted, codePasword2+codePasword3);
		}
		return playerDataString;
	}
	
	public static void SetPlayerDataString(string PlayerDataString)
	{
		_CheckPassword();
		// The cache is set to the plain value, so a later get returns it without decrypting.
		playerDataString = PlayerDataString;
		string encrypted = EncryptionAES.EncryptString(PlayerDataString, codePasword2+codePasword3);
		PlayerPrefs.SetString(playerDataKey, encrypted);
	}

	public static string GetAccountInfoString()
	{
		if(accountInfoString == null)
		{
			_CheckPassword();
			string encrypted = PlayerPrefs.GetString(accountInfoKey);
			accountInfoString = EncryptionAES.DecryptString(encrypted, codePasword1 + codePasword2);
		}
		return accountInfoString;
	}
	
	public static void SetAccountInfoString(string Value)
	{
		_CheckPassword();
		accountInfoString = Value;
		string encrypted = EncryptionAES.EncryptString(Value, codePasword1+codePasword2);
		PlayerPrefs.SetString(accountInfoKey, encrypted);
	}
	
	public static string GetAircraftListString()
	{
		if(aircraftListString == null)
		{
			_CheckPassword();
			string encrypted = PlayerPrefs.GetString(aircraftInfoKey);
			aircraftListString = EncryptionAES.DecryptString(encrypted, codePasword2+codePasword1);
		}
		return aircraftListString;
	}
	
	public static void SetAircraftListString(string Value)
	{
		_CheckPassword();
		aircraftListString = Value;
		string encrypted = EncryptionAES.EncryptString(Value, codePasword2+codePasword1);
		PlayerPrefs.SetString(aircraftInfoKey, encrypted);
	}

	//we don't want any other code to be visible since decompile can re-create the code
	//assign the key at run time
	protected static void _CheckPassword()
	{
		if(codePasword1 == null)
		{
			codePasword1 = "<ENCRYPTION_KEY_PART_1>";
		}
		if(codePasword3 == null)
		{
			codePasword3 = "<ENCRYPTION_KEY_PART_3>";
		}
	}
	
	protected static void _SaveRandomCode()
	{
	}
	
	#endregion
}
