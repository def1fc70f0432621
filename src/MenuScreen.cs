using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the menu levels share: the opening fade, the player panel, the buttons flying on and off,
/// the message box, the banner block, and the switch to the next level once the buttons are gone.
/// </summary>
public abstract class MenuScreen : MonoBehaviour
{
	protected const float Size = MenuScreens.DefaultButtonSize;
	protected const float Border = MenuScreens.DefaultButtonBorder;

	protected GUIStyle textStyle;
	protected MessageBox messageBox;
	private string pendingMessage;
	private List<MenuButton> buttons = new List<MenuButton>();
	private PlayerDataDisplay playerDataDisplay;
	private MenuScreenOpenFader fader;
	private BannerAds_Blank banner;
	private string nextLevel;

	/// <summary>
	/// The aircraft the player panel shows the campaign progress for.
	/// </summary>
	protected virtual AircraftData ShownAircraft
	{
		get { return AircraftDataManager.GetAircraftData(GameOptions.SelectedAircraftIndex); }
	}

	protected virtual string MusicName
	{
		get { return MenuMusic.MenuMusicName; }
	}

	protected virtual void Start()
	{
		MenuScreens.EnableAllButtons();
		LoadingText.ClearPosition();
		MenuMusic.Play(MusicName);
		fader = new MenuScreenOpenFader();
		banner = new BannerAds_Blank();
		playerDataDisplay = new PlayerDataDisplay(MenuScreens.WhiteTexture, MenuScreens.PlayerLevelIcon, MenuScreens.PlayerLevelIconHi,
			MenuScreens.PlayerKeyIcon, MenuScreens.PlayerKeyIconHi, Load("Star"), Load("StarEmpty"), Load("StarShine"), false, Load("Gradient"));
		playerDataDisplay.FlyOnScreen();
		textStyle = new GUIStyle();
		textStyle.font = MenuScreens.GetGUITextFont();
		textStyle.normal.textColor = Color.white;
		textStyle.wordWrap = true;
	}

	/// <summary>
	/// A button in the 480x320 layout whose icons are the named texture and its "Hi" twin.
	/// </summary>
	protected MenuButton AddButton(string Icon, TextAnchor Align, float X, float Y)
	{
		MenuButton button = new MenuButton(Load(Icon), Load(Icon + "Hi"), Size, Size, Align, new Spring2D.Point2(X, Y));
		button.FlyOnScreen();
		buttons.Add(button);
		return button;
	}

	protected static Texture2D Load(string Name)
	{
		return (Texture2D)Resources.Load(Name);
	}

	protected void Label(float X, float Y, float Width, float Height, string Text)
	{
		GUI.Label(DisplayManager.GetDisplayRect(new Rect(X, Y, Width, Height)), Text, textStyle);
	}

	/// <summary>
	/// The box opens on the next Update: a touch still down in this frame would dismiss it.
	/// </summary>
	protected void ShowMessage(string Text)
	{
		pendingMessage = Text;
	}

	/// <summary>
	/// Saves, flies everything off and loads the level once the player panel is off screen.
	/// </summary>
	protected void Leave(string Level)
	{
		MenuScreens.CheckSavePlayerData();
		GameOptions.SaveOptions();
		MenuScreens.DisableAllButtons();
		foreach(MenuButton button in buttons)
			button.FlyOffScreen();
		playerDataDisplay.FlyOffScreen();
		nextLevel = Level;
	}

	protected virtual void Update()
	{
		MenuScreens.Update();
		ValleRa.AdMediator.RefreshAds();
		foreach(MenuButton button in buttons)
			button.Update();
		playerDataDisplay.Update();
		if(messageBox != null && messageBox.Update())
			messageBox = null;
		if(pendingMessage != null)
		{
			messageBox = new MessageBox(pendingMessage, 300, 80, 3, Color.white, false);
			pendingMessage = null;
		}
		if(fader != null && fader.Update(Time.deltaTime))
			fader = null;
		if(nextLevel != null && playerDataDisplay.IsOffScreen())
		{
			Application.LoadLevel(nextLevel);
			nextLevel = null;
		}
	}

	/// <summary>
	/// Draws the level's own text and buttons, and handles their presses.
	/// </summary>
	protected abstract void DrawScreen();

	protected virtual void OnGUI()
	{
		MenuScreens.SetGUIFontSize(GUI.skin);
		DrawScreen();
		playerDataDisplay.Draw(ShownAircraft);
		if(messageBox != null)
			messageBox.OnGUI();
		banner.OnGUI();
		if(fader != null)
			fader.OnGUI();
		MenuScreens.OnGUI();
	}
}
