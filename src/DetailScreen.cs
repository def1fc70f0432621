/*
 * Lets the player page through the active aircraft, read their stats, and pick, unlock or buy one.
 * current is the shown index; _Show changes it and, for an owned aircraft, also saves it as the
 * selection. Unlock spends a key through MenuScreens.UnlockAircraft. Buy starts a store purchase
 * and sets buying, and Update then polls the store each frame until the purchase resolves.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Game;
using ValleRa.InAppBilling;

/// <summary>
/// The aircraft roster: browse the active list, see each aircraft's stats and description, choose
/// an owned one, and unlock a locked one with a key or buy it.
/// </summary>
public class DetailScreen : MenuScreen
{
	private int current;
	private bool buying;

	private MenuButton prevButton;
	private MenuButton nextButton;
	private MenuButton backButton;
	private MenuButton unlockButton;
	private MenuButton buyButton;

	private MenuBar[] statBars;

	protected override AircraftData ShownAircraft
	{
		get { return AircraftDataManager.GetAircraftData(current); }
	}

	protected override void Start()
	{
		base.Start();
		// Browsing starts at the saved selection, passed through CheckActiveType.
		current = AircraftDataManager.CheckActiveType(GameOptions.SelectedAircraftIndex);

		prevButton = AddButton("ButtonPrev", TextAnchor.MiddleLeft, MenuScreens.ButtonAlignLeftX, 160);
		nextButton = AddButton("ButtonNext", TextAnchor.MiddleRight, MenuScreens.ButtonAlignRightX, 160);
		backButton = AddButton("ButtonBack", TextAnchor.LowerLeft, MenuScreens.ButtonAlignLeftX, MenuScreens.ButtonAlignBottomY);
		// Sits one button Size plus Border left of the buy button, on the same bottom-right row.
		unlockButton = AddButton("ButtonUnlock", TextAnchor.LowerRight, MenuScreens.ButtonAlignRightX - Size - Border, MenuScreens.ButtonAlignBottomY);
		buyButton = AddButton("ButtonBuy", TextAnchor.LowerRight, MenuScreens.ButtonAlignRightX, MenuScreens.ButtonAlignBottomY);

		string[] names = { "SPD", "AGL", "WPN", "DEF" };
		statBars = new MenuBar[names.Length];
		for(int i = 0; i < names.Length; i++)
		{
			// Rows stack 22 pixels apart from y 130: SPD at 130, AGL 152, WPN 174, DEF 196, each
			// 16 high, with the name in a 30-wide box ending 5 pixels left of the bar.
			Rect bar = new Rect(110, 130 + 22 * i, 120, 16);
			statBars[i] = new MenuBar(MenuScreens.WhiteTexture, bar, 2, 0, 1, Color.white, Color.black, Color.red, Color.green,
				new Rect(75, bar.y, 30, bar.height), TextAnchor.MiddleRight, names[i], bar, false);
		}
	}

	/// <summary>
	/// The purchase is checked once a frame: each check counts towards the store's no-answer wait.
	/// </summary>
	protected override void Update()
	{
		base.Update();
		InAppBilling.CheckRestoreStatus();
		string message;
		// buying stays set until no transaction is in progress and CheckPurchaseStatus returns
		// true; a null message gets the default bought text.
		if(buying && !InAppBilling.IsTransactionInProgress() && InAppBilling.CheckPurchaseStatus(out message))
		{
			buying = false;
			// Showing the same index again makes the now owned aircraft the selection.
			_Show(current);
			ShowMessage(message != null ? message : ShownAircraft.DisplayName + " bought.");
			// If the purchase set HideAds, the banner check runs and AdMediator and AdManager are
			// stopped at once.
			if(PlayerData.HideAds)
			{
				BannerAds.CheckBannerAds();
				AdMediator.Stop();
				AdManager.Shutdown();
			}
		}
	}

	protected override void DrawScreen()
	{
		AircraftData aircraft = ShownAircraft;
		// owned is read once per draw, so an unlock made this frame shows in the labels only from
		// the next frame.
		bool owned = UserAccount.IsAircraftOwned(current);

		Label(75, 80, 330, 20, AircraftStatsBasic.GetAircraftFullTitle(aircraft));
		Label(75, 100, 330, 30, AircraftStatsBasic.GetQuickStatText(aircraft));
		statBars[0].Draw(AircraftStatsBasic.GetAircraftSPD(aircraft));
		statBars[1].Draw(AircraftStatsBasic.GetAircraftAGL(aircraft));
		statBars[2].Draw(AircraftStatsBasic.GetAircraftWPN(aircraft));
		statBars[3].Draw(AircraftStatsBasic.GetAircraftDEF(aircraft));
		Label(240, 130, 170, 110,
			"Thrust/weight: " + AircraftStatsDetail.GetThrustToWeightRatio(aircraft).ToString("0.00") +
			"\nWing loading: " + AircraftStatsDetail.GetWingLoading(aircraft).ToString("0") + " kg/m2" +
			"\nTurn rate: " + AircraftStatsDetail.GetMaxTurnRate(aircraft).ToString("0.0") + " deg/s" +
			"\nGuns: " + AircraftStatsDetail.GetTotalGunDisplayName(aircraft) +
			"\nMissiles: " + AircraftStatsDetail.GetMissileDisplayNameWithNone(aircraft, 0) + ", " + AircraftStatsDetail.GetMissileDisplayNameWithNone(aircraft, 1) +
			"\nCountermeasures: " + AircraftStatsDetail.GetCounterMeasureName(aircraft));
		// Selected needs both ownership and a match with the saved index, so a locked aircraft
		// never shows it.
		Label(75, 240, 330, 20, owned ? (current == GameOptions.SelectedAircraftIndex ? "Selected" : "Owned") : "Locked: unlock with a key or buy");
		Label(75, 260, 265, 55, aircraft.Desc);

		if(prevButton.DrawButton(true, false))
			_Show(AircraftDataManager.GetPrevActiveAircraftType(current));
		if(nextButton.DrawButton(true, false))
			_Show(AircraftDataManager.GetNextActiveAircraftType(current));
		if(backButton.DrawButton(true, false))
			Leave(MenuScreens.MainScreenLevel);
		// DrawButton comes first in each condition so the button is still drawn when owned or
		// buying skips the action; buying also blocks a second purchase request while one is
		// pending.
		if(unlockButton.DrawButton(true, false) && !owned)
		{
			if(PlayerData.NumKeys > 0)
			{
				MenuScreens.UnlockAircraft(aircraft.TypeName);
				_Show(current);
				ShowMessage(aircraft.DisplayName + " unlocked.");
			}
			else
				ShowMessage("You need a key to unlock this aircraft.");
		}
		if(buyButton.DrawButton(true, false) && !owned && !buying)
		{
			if(InAppBilling.IsConnected())
			{
				InAppBilling.PurchaseItem(aircraft.TypeName);
				buying = true;
			}
			else
				ShowMessage("The store is not available.");
		}
	}

	/// <summary>
	/// Shows an aircraft, and chooses it for the next flight when the player owns it.
	/// </summary>
	private void _Show(int Index)
	{
		// A locked aircraft is shown but leaves the saved selection and the stored type name as
		// they were.
		current = Index;
		if(UserAccount.IsAircraftOwned(current))
		{
			GameOptions.SelectedAircraftIndex = current;
			GameOptions.SetString(GameOptions.PlayerAircraftKey, ShownAircraft.TypeName);
		}
	}
}
