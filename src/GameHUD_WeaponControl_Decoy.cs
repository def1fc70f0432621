/*
 * Draws the decoy release button with an "xN" count of decoys left beside it, and returns
 * DecoyReleased when it is pressed. Each press starts a 0.5 second lockout that FixedUpdate counts
 * down, and OnGUI disables the button until that lockout has run out. While an enemy heat or radar
 * missile is targeting the player, the button is tinted with the HUD colour on each flash phase as
 * a warning.
 */
using UnityEngine;

public class GameHUD_WeaponControl_Decoy : GameHUD_WeaponControl
{
    Rect		percentPos, countPos;
    Vector2		countPosOffset, percentPosOffset;
    float		textOffset;
    float		delayTimer;

	public GameHUD_WeaponControl_Decoy(AircraftWeapon Weapon, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi) : base(Weapon, ButtonPosition, IconTex, IconTexHi) {
        // Only decoy weapons get a button built here, and OnGUI draws nothing while weaponButton
        // is null.
        if (Weapon.IsDecoy) {
            float		sz = ButtonPosition.height;
            float		posx = ButtonPosition.x;
            float		posy = ButtonPosition.y + ButtonPosition.height;	
		    // Anchored lower-left at the rect's bottom-left corner, so the square button, as tall
		    // as the rect, extends up and to the right from there.
		    weaponButton = new MenuButton(IconTex, IconTexHi, sz, sz, TextAnchor.LowerLeft, new Spring2D.Point2(posx, posy));
            float		countWidth = 24.0f;
            float		countHeight = 14.0f;
            countPosOffset = new Vector2(DisplayManager.GetPositionX(40.0f), 0.0f);
            textOffset = DisplayManager.GetPositionX(2.0f);
            countPos = DisplayManager.GetDisplayRect(new Rect(0.0f, 0.0f, countWidth, countHeight));
            delayTimer = 0.0f;
        }
    }

    public override void FixedUpdate() {
        base.FixedUpdate();
        // The timer may dip slightly below zero, and any value at or below zero counts as ready.
        if (delayTimer > 0.0f)
            delayTimer -= Time.deltaTime;
    }

	public override ResultCodeEnum OnGUI() {
        ResultCodeEnum		rtnCode = ResultCodeEnum.NoChange;

        // Make sure everything needed for drawing this button exists
        if ((GameHUD.HUDStyle != null) && (weaponInventory != null) && (weaponInventory.count > 0) && (weaponButton != null)) {

            // Save GUI settings
            GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
            GameHUD.HUDStyle.alignment = TextAnchor.MiddleLeft;
            Color	tmpColor = GUI.color;

            // If the player has an incoming missile, flash Cue
            if (flightEngine.playerTargeting.HasIncomingHeatMissile || flightEngine.playerTargeting.HasIncomingRadarMissile) {
                if (GameHUD.flashTimer.IsFlashing()) {
                    GUI.color = GameHUD.hudColor;
                }
            }

            // Draw the "button"
            bool        enabled = (delayTimer <= 0.0f);
            if (weaponButton.DrawButton(GameHUD.HUDStyle, enabled, false)) {
                rtnCode = ResultCodeEnum.DecoyReleased;
                // Starts the half-second lockout, so that a single press cannot release decoys on
                // several GUI calls in a row.
                delayTimer = 0.5f;
            }

            // Restore GUI Setting
            GameHUD.HUDStyle.imagePosition = ImagePosition.ImageLeft;

            // Draw the count text
            _DisplayCountText();

            // Restore GUI settings
            GUI.color = tmpColor;
        }
        return rtnCode;
	}

    void _DisplayCountText() {
        if (GameHUD.HUDStyle != null) {
            Rect	buttonPosition = weaponButton.GetDisplayRect();
            // The position is recomputed from the button's current rect on each call, so the
            // textOffset shift below never builds up.
            countPos.x = buttonPosition.x + countPosOffset.x;
            countPos.y = buttonPosition.y + countPosOffset.y;
            GUI.color = textBackgroundColor;
            GUI.DrawTexture(countPos, flightEngine.HUD_WhiteTexture);
            countPos.x -= textOffset;
            GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
            GUI.color = GameHUD.hudColor;
            GUI.Label(countPos, "x" + weaponInventory.count.ToString("0"), GameHUD.HUDStyle);
        }
    }
}
