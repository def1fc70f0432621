/*
 * Saves progress through GameOptions and reads it back as a new start would. Restart clears the
 * strings GameOptions holds, so they come from the prefs file again. The tests also check that a
 * tampered save is refused, how keys unlock aircraft, and that a purchase the store cancels grants
 * nothing.
 */
using UnityEngine;
using ValleRa.Game;
using ValleRa.InAppBilling;
using Xunit;

public class ProgressTests
{
	/// <summary>
	/// What a new start forgets: the decrypted strings GameOptions keeps.
	/// </summary>
	public class Restart : GameOptions
	{
		/// <summary>
		/// Restart derives from GameOptions to reach its held strings. Nulling them makes the Get…
		/// calls read the prefs file.
		/// </summary>
		public static void Forget()
		{
			playerDataString = null;
			accountInfoString = null;
			aircraftListString = null;
		}

		/// <summary>
		/// The order matters: forget, point at the file, then load the account, the owned list and
		/// the player data.
		/// </summary>
		public static void Load(string pPrefs)
		{
			Forget();
			PlayerPrefs.path = pPrefs;
			UserAccount.SetAccountInfoString(GetAccountInfoString());
			UserAccount.SetOwnedAircraftListString(GetAircraftListString());
			PlayerData.SetPlayerDataString(GetPlayerDataString());
		}
	}

	[Fact]
	public void ProgressIsSavedEncryptedAndReadBackOnANewStart()
	{
		MissionTests.NewProfile();
		string prefs = PlayerPrefs.path;
		PlayerData.Callsign = "Maverick";
		PlayerData.AddExperiencePoints(1200);
		// This records a mission with 3 kills, which the reload checks.
		PlayerData.AddMissionFlown(false, 3, 171.5);
		MenuScreens.UnlockAircraft("Mirage3CJ");
		MenuScreens.CheckSavePlayerData();
		GameOptions.SaveOptions();
		string saved = PlayerData.GetPlayerDataString();
		string owned = UserAccount.GetOwnedAircraftListString();
		// The callsign must not appear in plain text in the saved file.
		Assert.DoesNotContain("Maverick", System.IO.File.ReadAllText(prefs));

		// A second pass saves what it loaded and loads it again, so the data must survive a save
		// made after a reload.
		for(int start = 0; start < 2; start++)
		{
			PlayerData.ClearPlayerData();
			UserAccount.SetOwnedAircraftListString("");
			Restart.Load(prefs);
			Assert.False(PlayerData.NewPlayerData);
			Assert.Equal("Maverick", PlayerData.Callsign);
			Assert.Equal(1, PlayerData.Level);
			Assert.Equal(3, PlayerData.Kills);
			// One key: the first key, plus one for level 1, minus one for unlocking the Mirage.
			Assert.Equal(1, PlayerData.NumKeys);
			Assert.Equal(owned, UserAccount.GetOwnedAircraftListString());
			Assert.Equal(_Fields(saved), _Fields(PlayerData.GetPlayerDataString()));
			MenuScreens.UpdateAccountInfo();
			GameOptions.SaveOptions();
		}
	}

	/// <summary>
	/// The saved fields without the random number and the checksum made from it.
	/// </summary>
	static string _Fields(string pPlayerData)
	{
		// The first and last tab-separated fields are dropped, so "r\ta\tb\tc" becomes "a\tb".
		string[] f = pPlayerData.Split('\t');
		return string.Join("\t", f, 1, f.Length - 2);
	}

	[Fact]
	public void ATamperedSaveGivesAFreshProfile()
	{
		MissionTests.NewProfile();
		PlayerData.Level = 7;
		string text = PlayerData.GetPlayerDataString();
		// Changing the level field from 7 to 9 no longer matches the checksum, so the whole save
		// is refused and the level is 0.
		PlayerData.SetPlayerDataString(text.Replace("\t7\t", "\t9\t"));
		Assert.True(PlayerData.NewPlayerData);
		Assert.Equal(0, PlayerData.Level);
	}

	[Fact]
	public void AKeyUnlocksALockedAircraftOnce()
	{
		MissionTests.NewProfile();
		Assert.False(UserAccount.IsAircraftOwned("Mirage3CJ"));
		// The one key is spent and counted as an unlock. Nesher then stays locked with no key, and
		// unlocking the owned Mirage again leaves a new key unspent.
		MenuScreens.UnlockAircraft("Mirage3CJ");
		Assert.True(UserAccount.IsAircraftOwned("Mirage3CJ"));
		Assert.Equal(0, PlayerData.NumKeys);
		Assert.Equal(1, PlayerData.NumAircraftUnlocked);

		MenuScreens.UnlockAircraft("Nesher");
		Assert.False(UserAccount.IsAircraftOwned("Nesher"));
		PlayerData.NumKeys = 1;
		MenuScreens.UnlockAircraft("Mirage3CJ");
		Assert.Equal(1, PlayerData.NumKeys);
	}

	[Fact]
	public void APurchaseTheStoreDoesNotPayForGrantsNothing()
	{
		MissionTests.NewProfile();
		// The listener object carries both the manager and the driver and is made before
		// connecting. Exit and Destroy at the end remove it for later tests.
		GameObject listener = new GameObject("IABAndroidEventListener", typeof(GoogleIABManager), typeof(InAppBillingDriver));
		InAppBilling.ConnectToOnlineStore();
		Assert.True(InAppBilling.IsConnected());

		// The purchase must end at once with "Transaction Cancelled.", leaving nothing owned or
		// bought and ads still shown.
		InAppBilling.PurchaseItem("F-15A_Baz");
		string message;
		Assert.False(InAppBilling.IsTransactionInProgress());
		Assert.True(InAppBilling.CheckPurchaseStatus(out message));
		Assert.Equal("Transaction Cancelled.", message);
		Assert.False(UserAccount.IsAircraftOwned("F-15A_Baz"));
		Assert.False(UserAccount.IsAircraftBought("F-15A_Baz"));
		Assert.False(PlayerData.HideAds);
		Assert.Equal(0, PlayerData.NumAircraftBought);

		InAppBilling.Exit();
		Object.Destroy(listener);
	}
}
