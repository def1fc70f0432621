/*
 * Draws the gun button with a rounds-left counter and simulates the gun's ammunition and reload
 * cycle. FixedUpdate drains a fractional ammo count at TotalAmmoRate per second while the
 * aircraft's fireGun control is held. Once fewer than one round remains, it disarms the gun and
 * counts a reload timer up to the mission's GunRearmTime before refilling. OnGUI enables the
 * button only while armed and returns GunFired when it is pressed. It also shows the count and,
 * while reloading, a "Reloading" progress bar below the button. Nothing changes while the game is
 * paused.
 */
using UnityEngine;

public class GameHUD_WeaponControl_Gun : GameHUD_WeaponControl
{
    Rect	rearmPos, rearmTextPos;
    Rect	countPos;

    Vector2 countPosOffset;
    Vector2	rearmPosOffset;
    float	textOffset;

    bool	armed;
    float	ammoCount;
    float	rearmTimer;
    MenuBar reArmingBar;

	public GameHUD_WeaponControl_Gun(AircraftWeapon Weapon, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi) : base(Weapon, ButtonPosition, IconTex, IconTexHi) {
        if (Weapon.weaponData != null) {
            float	sz = ButtonPosition.height;
            // Anchored lower-right at the rect's bottom-right corner, so the button extends left
            // and up from it.
            float	posx = ButtonPosition.x + ButtonPosition.width;
            float	posy = ButtonPosition.y + ButtonPosition.height;
		    weaponButton = new MenuButton(IconTex, IconTexHi, sz, sz, TextAnchor.LowerRight, new Spring2D.Point2(posx, posy));
            float			countWidth = 32.0f;
            float         countHeight = 14.0f;
            armed = true;
            ammoCount = flightEngine.playerAircraftData.TotalAmmoCount;

            countPosOffset = new Vector2(DisplayManager.GetPositionX(32.0f), 0.0f);
            // These colours only used for rearmPanel, so create them here
            Color   red = new Color(0.0f, 0.6f, 0.0f, 1.0f);
            Color   green = new Color(0.0f, 1.0f, 0.0f, 1.0f);
            Color   progressBackgroundColor = new Color(1.0f, 1.0f, 1.0f, 0.5f);
            Color   textBackgroundColor = GameHUD_WeaponControl.textBackgroundColor;

            // The bar and its label share one rect, one row tall and slightly narrower than the
            // button; _DisplayRearmTimer fills in its position each frame.
            rearmPos = new Rect(0.0f, 0.0f, sz - 2.0f, countHeight);
            rearmPosOffset = new Vector2(0.0f, DisplayManager.GetPositionY(40.0f));
            reArmingBar = new MenuBar(flightEngine.HUD_WhiteTexture, rearmPos, 0.0f, 0.0f, 1.0f, progressBackgroundColor, textBackgroundColor, red, green, rearmPos, TextAnchor.MiddleCenter, null, rearmPos, false);
            rearmTextPos = DisplayManager.GetDisplayRect(rearmPos);
            textOffset = DisplayManager.GetPositionX(2.0f);
            countPos = DisplayManager.GetDisplayRect(new Rect(0.0f, 0.0f, countWidth, countHeight));
        }
    }

    static string rearmText = "Reloading";

    public override void FixedUpdate() {
        base.FixedUpdate();
        if (!GameEngine.Paused) {
            if (armed) { 
                if (flightEngine.playerAircraft.aircraftControl.fireGun) {
                    // Ammo drains from the fireGun control input, not from the button; for
                    // example, at 100 rounds a second and a 0.02 s step, 2 rounds are taken.
                    ammoCount -= (float)flightEngine.playerAircraftData.TotalAmmoRate * Time.deltaTime;
                    // Less than one round counts as empty, so a leftover fraction cannot keep the
                    // gun armed. The reload timer is zeroed here because refilling does not reset
                    // it.
                    if (ammoCount < 1.0f) {
                        ammoCount = 0.0f;
                        armed = false;
                        rearmTimer = 0.0f;
                    }
                }
            } else {
                rearmTimer += Time.deltaTime;
                // At GunRearmTime the full load returns, and rearmTimer keeps its value until the
                // next depletion zeroes it.
                if (rearmTimer >= GameEngine.Mission.GunRearmTime) {
                    ammoCount = flightEngine.playerAircraftData.TotalAmmoCount;
                    armed = true;
                }
            }
        }
    }

    public override ResultCodeEnum OnGUI() {
        ResultCodeEnum		rtnCode = ResultCodeEnum.NoChange;

        // Make sure everything needed for drawing this button exists
        if ((GameHUD.HUDStyle != null) && (weaponInventory != null) && (weaponButton != null)) {

            // Save GUI settings
            GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
            GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
            Color	tmpColor = GUI.color;

            // Draw the "button"
            if (weaponButton.DrawButton(GameHUD.HUDStyle, armed, true)) {
                // A press while disarmed gives no result.
                if (armed) {
                    rtnCode = ResultCodeEnum.GunFired;
                }
            }

            // Restore GUI Setting
            GameHUD.HUDStyle.imagePosition = ImagePosition.ImageLeft;

            // Draw the count text
            _DisplayAmmoText();

            // Draw the rearming indicator if we need to
            if (!armed) {
                _DisplayRearmTimer();
            }

            // Restore GUI settings
            GUI.color = tmpColor;
        }
        return rtnCode;
	}


    void _DisplayAmmoText() {
        if (GameHUD.HUDStyle != null) {
            Rect	buttonPosition = weaponButton.GetDisplayRect();
            countPos.x = buttonPosition.x + countPosOffset.x;
            countPos.y = buttonPosition.y + countPosOffset.y;

            GUI.color = textBackgroundColor;
            GUI.DrawTexture(countPos, flightEngine.HUD_WhiteTexture);
            GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
            countPos.x -= textOffset;
            if (armed) {
                GUI.color = GameHUD.hudColor;
                // Rounded to a whole number, so 149.6 rounds reads 150.
                GUI.Label(countPos, ammoCount.ToString("0"), GameHUD.HUDStyle);
            } else {
                GUI.color = armingTextColor;
                GUI.Label(countPos, "0", GameHUD.HUDStyle);
            }
        }
    }

    public void _DisplayRearmTimer() {
        if ((GameHUD.HUDStyle != null) && (reArmingBar != null)) {
            Rect	buttonRect = weaponButton.GetDisplayRect();

            // The bar sits a fixed 40 reference units below the button's top edge and follows the
            // button as it moves.
            rearmPos.x = buttonRect.x + rearmPosOffset.x;
            rearmPos.y = buttonRect.y + rearmPosOffset.y;
            reArmingBar.SetOffsetPos(rearmPos);
            // Fraction of the reload done; for example, 1.5 s into a 3 s reload sets the bar to
            // 0.5.
            reArmingBar.SetValue(rearmTimer / (float)GameEngine.Mission.GunRearmTime);
            reArmingBar.Draw(string.Empty);
            GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;
            rearmTextPos.x = rearmPos.x;
            rearmTextPos.y = rearmPos.y;
            GUI.color = armingTextColor;
            GUI.Label(rearmTextPos, rearmText, GameHUD.HUDStyle);
        }
    }
}
