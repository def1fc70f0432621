/*
 * Runs the lock-on display for one missile type and decides the outcome of each launch. LateUpdate
 * chooses or checks the target each frame and sets missileChance, the hit chance from
 * PlayerTargeting reduced by any ECM. FixedUpdate moves the seeker marker toward the target's
 * screen position; while the marker is on target, the lock value playerChance builds toward 1, and
 * otherwise it decays. The weapon counts as armed once the lock reaches 0.01. OnGUI draws the
 * button, lock percentage, missile count, seeker and jammed warning, and on a press rolls the lock
 * and hit chance to return a hit, miss or failure.
 */
using UnityEngine;
using System;
using ValleRa.Physics;
using ValleRa.Math;

public class GameHUD_WeaponControl_Missile : GameHUD_WeaponControl
{
    AircraftObject		            currentTarget;
    MissileData     missileData;
    Rect			percentPos, countPos;
    Vector2			countPosOffset, percentPosOffset;
    float			textOffset; 
    bool            armed;
    bool            hasMissileLeft;
    float			missileChance;
    float         	playerChance;
    float			seekerSize;
    Vector2			seekerPos;
    Rect			seekerRect;
    Texture2D       seekerTexture;
    bool			seekerOnTarget;
    float			seekerRate;
    bool			jammed;
    Rect            jammedTextPos;
    Vector2			jammedPosOffset;
    float           delayTimer;

    public GameHUD_WeaponControl_Missile(AircraftWeapon Weapon, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi) : base(Weapon, ButtonPosition, IconTex, IconTexHi) {
        if (Weapon.weaponData != null) {
            // The cast throws if this weapon's data is not MissileData.
            missileData = (MissileData)Weapon.weaponData;
            float	sz = ButtonPosition.height;
            float	posx = ButtonPosition.x + ButtonPosition.width;
            float	posy = ButtonPosition.y + ButtonPosition.height;
            weaponButton = new MenuButton(IconTex, IconTexHi, sz, sz, TextAnchor.LowerRight, new Spring2D.Point2(posx, posy));
            float		countWidth = 24.0f;
            float		countHeight = 14.0f;

            armed = false;

            missileChance = 0.0f;
            percentPosOffset = new Vector2(0.0f, DisplayManager.GetPositionY(50.0f));
            countPosOffset = new Vector2(DisplayManager.GetPositionX(40.0f), 0.0f);

            seekerPos = GameHUD_WeaponControl.centerPos;
            seekerSize = 0.5f * sz;
            // Heat seekers get their own marker texture, at two thirds of the normal size.
            if (MissileTargeting.IsHeatSeeker(missileData)) {
                seekerTexture = flightEngine.HUD_TargetSRMSeekerTex;
                seekerSize = seekerSize / 1.5f ;
            } else {
                seekerTexture = flightEngine.HUD_TargetMRMSeekerTex;
            }
            
            seekerRect = new Rect(seekerPos.x - 0.5f * seekerSize, seekerPos.y - 0.5f * seekerSize, seekerSize, seekerSize);
            // Marker speed in reference units per second: the track rate over 40, divided by the
            // arming time, clamped to 0.5..1 and scaled by 160. For example, a track rate of 20
            // and an arming time of 1 give 0.5, so 80 units a second, and any ratio above 1 caps
            // at 160.
            seekerRate = Misc.Clamp(0.5f, 1.0f, (float)(missileData.SeekerTrackRate / 40.0) / (float)missileData.ArmingTime);
            seekerRate *= 160.0f;
            percentPos = DisplayManager.GetDisplayRect(new Rect(0.0f, 0.0f, countWidth, countHeight));
            hasMissileLeft = true;
            textOffset = DisplayManager.GetPositionX(2.0f);
            countPos = DisplayManager.GetDisplayRect(new Rect(0.0f, 0.0f, countWidth, countHeight));
            // Centres the one-row jammed label vertically on the button.
            jammedPosOffset = new Vector2(0.0f, DisplayManager.GetPositionY((sz - countHeight) * 0.5f));
            jammedTextPos = DisplayManager.GetDisplayRect(new Rect(0.0f, 0.0f, sz, countHeight));
            delayTimer = 0.0f;
        }
    }

    static string jammedText = "Jammed!";

    public override int GetMissileIndex() {
        if ((weaponInventory != null) && weaponInventory.IsMissile()) {
            return weaponInventory.positionIndex;
        } else {
            // Returns -1 when there is no inventory or the inventory is not a missile.
            return -1;
        }
    }

    public override AircraftObject GetCurrentTarget() {
        return currentTarget;
    }

    public override void AircraftRemoved(AircraftObject RemovedAircraft) {
        if (currentTarget ==  RemovedAircraft) {
            // The lock is dropped together with the target, so a removed aircraft is never kept or
            // tracked.
            currentTarget = null;
            playerChance = 0.0f;
        }
    }

    public override void FixedUpdate() {
        base.FixedUpdate();
        if (!GameEngine.Paused) {
            // Calculate seeker position
            Vector2		targetPos = GameHUD_WeaponControl.centerPos;
            float       moveDist = seekerRate * Time.deltaTime;
            // Without a target or a hit chance, targetPos stays at the HUD centre, so the marker
            // drifts back there.
            if ((missileChance > 0.0f) && (currentTarget != null)) {
                Camera camera = Camera.mainCamera;
                targetPos = camera.WorldToScreenPoint(currentTarget.myTransform.position);
                targetPos.x = DisplayManager.GetReferencePosX(targetPos.x);
                targetPos.y = DisplayManager.GetReferencePosY(targetPos.y);
                // Screen y counts up from the bottom while GUI y counts down, so the value is
                // flipped against 320 in reference units.
                targetPos.y = 320.0f - targetPos.y;
            }
            float	xDiff = targetPos.x - seekerPos.x;
            float	yDiff = targetPos.y - seekerPos.y;
            float	dist = (float)Math.Sqrt(xDiff * xDiff + yDiff * yDiff);
            // The marker snaps onto the target once it is within one step, so it never overshoots.
            // Otherwise it moves moveDist along the line; for example, 2 units across a 100-unit
            // gap is 2% of the way.
            seekerOnTarget = (dist < moveDist);
            if (seekerOnTarget) {
                seekerPos = targetPos;
            } else {
                float	percent = moveDist / dist;
                seekerPos.x += xDiff * percent;
                seekerPos.y += yDiff * percent;
            }
            seekerRect.x = seekerPos.x - 0.5f * seekerSize;
            seekerRect.y = seekerPos.y - 0.5f * seekerSize;

            if (currentTarget != null) {
                if (seekerOnTarget && (missileChance > 0.0f)) {
                    float	chanceIncrement = missileChance;
                    // Arming times over one second slow the lock. A 0.6 hit chance with a 2 s
                    // arming time adds 0.3 a second, so a full lock from zero takes about 3.3 s;
                    // shorter arming times add the full 0.6.
                    if (missileData.ArmingTime > 1.0) {
                        chanceIncrement /= (float)missileData.ArmingTime;
                    }
                    playerChance += chanceIncrement * Time.deltaTime;
                    if (playerChance > 1.0f) {
                        playerChance = 1.0f;
                    }
                } else {
                    // Off target the lock falls by 0.5 a second, so a full lock is lost in 2 s.
                    playerChance -= 0.5f * Time.deltaTime;
                    if (playerChance < 0.0f) {
                        playerChance = 0.0f;
                    }
                }
            } else {
                playerChance = 0.0f;
            }
            armed = (playerChance >= 0.01);
            if (delayTimer > 0.0f) {
                delayTimer -= Time.deltaTime;
            }
        }
    }

    public override void LateUpdate() {
        if (!GameEngine.Paused) {
            // Recomputed from scratch on each call, and FixedUpdate reads whatever value the most
            // recent LateUpdate left.
            missileChance = 0.0f;
            if (weaponInventory != null) {
                bool    heatSeeker = MissileTargeting.IsHeatSeeker(missileData);
                jammed = false;

                // If there is a target, and it's not a heat seeker, check to see if it's still at a valid range
                if ((currentTarget != null) && !heatSeeker) {
                    missileChance = (float)flightEngine.playerTargeting.GetMissileChance(missileData, currentTarget);
                    // A radar target whose chance falls to zero is dropped along with its lock,
                    // which makes the search below look for another target.
                    if (missileChance <= 0.0f) {
                        currentTarget = null;
                        playerChance = 0.0f;
                    } else {
                        // See if the missile is jammed
                        MissionObject	missionObj = currentTarget.GetMissionObject();
                        double			ecmFactor = MissileTargeting.GetECMFactor(missileData, missionObj.CurrentState.DistToPlayer, currentTarget.aircraftData);
                        // Any ECM factor below 1 raises the jammed warning and scales the hit
                        // chance down by that factor.
                        if (ecmFactor < 1.0) {
                            jammed = true;
                        }
                        missileChance *= (float)ecmFactor;
                    }
                }

                // If no target, or a heat seeker, then look for a better target
                AircraftObject      lastTarget = currentTarget;
                // GetBestMissileTarget keeps the current target unless another is strictly better,
                // so heat seekers only switch for a higher chance. Switching or losing the target
                // clears the lock, while a first pick made after having no target leaves the lock
                // as it is.
                if (heatSeeker || (currentTarget == null)) {
                    double      bestChance;
                    currentTarget = flightEngine.playerTargeting.GetBestMissileTarget(out bestChance, missileData, currentTarget);
                    missileChance = (float)bestChance;
                    if (lastTarget != null) {
                        if (currentTarget != lastTarget) {
                            playerChance = 0.0f;
                        }
                    }
                }
            }
        }
    }

	public override ResultCodeEnum OnGUI() {
        ResultCodeEnum		rtnCode = ResultCodeEnum.NoChange;

        // Make sure everything needed for drawing this button exists
        if (GameHUD.HUDStyle != null) {

            // Check to see if there are any missiles left
            if (weaponInventory != null) {
                if (weaponInventory.count > 0) {
                    if (weaponButton != null) {

                        // Save GUI settings
                        GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
                        GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
                        Color	tmpColor = GUI.color;

                        // If the missile is ready to shoot, flash Cue
                        if (_ShowShootCue() && GameHUD.flashTimer.IsFlashing()) {
                            GUI.color = GameHUD.hudColor;
                        }

                        // Draw the "button"
                        if (weaponButton.DrawButton(GameHUD.HUDStyle, (delayTimer <= 0.0f), false)) {
                            if (armed) {
                                // A full lock always hits. Otherwise the lock is rolled as a
                                // percentage for a hit, then the hit chance for a fired miss; if
                                // both rolls fail, the launch fails.
                                if (_ShowShootCue() || ValleRa.Math.Random.CheckChance(playerChance * 100.0)) {
                                    rtnCode = ResultCodeEnum.MissileFiredHit;
                                } else if (ValleRa.Math.Random.CheckChance(missileChance * 100.0)) {
                                    rtnCode = ResultCodeEnum.MissileFiredMiss;
                                } else {
                                    rtnCode = ResultCodeEnum.MissileFailed;
                                }
                            } else {
                                rtnCode = ResultCodeEnum.MissileFailed;
                            }
                            // Heat seekers must build a new lock after each launch, while radar
                            // missiles keep theirs.
                            if (isSeekerMissile()) {
                                playerChance = 0.0f;
                            }
                            delayTimer = 0.5f;
                        }

                        // Restore GUI Setting
                        GameHUD.HUDStyle.imagePosition = ImagePosition.ImageLeft;

                        // Display the Percentage or Ready
                        _DisplayPercentText();
                        _DisplayCountText();

                        // If the HUD is on screen, draw the seeker
                        if (!offScreen) {
                            _DisplaySeekerTexture();
                        }

                        // If the missile is jammed, draw the jammedText
                        if (jammed && (playerChance < 0.5f)) {
                            // The jammed warning is hidden once the lock reaches one half.
                            _DisplayJammedText();
                        }

                        // Restore GUI settings
                        GUI.color = tmpColor;
                    }
                } else {
                    // Records that the last missile is gone, which HasMissileLeft then reports.
                    hasMissileLeft = false;
                }
            }
        }
        return rtnCode;
	}

    bool _ShowShootCue() {
        // Ready to shoot once the weapon is armed and the lock reaches 0.99.
        return (armed && playerChance >= 0.99);
    }

    void _DisplaySeekerTexture() {
        // At full lock the marker blinks with the flash timer; below that it is drawn steadily.
        if (!_ShowShootCue() || GameHUD.flashTimer.IsFlashing()) {
           GUI.color = GameHUD.hudColor;
            Rect tgtRect = DisplayManager.GetDisplayRect(seekerRect);
            GUI.DrawTexture(tgtRect, seekerTexture, ScaleMode.ScaleToFit);
        }
    }

    void _DisplayPercentText() {
        if (GameHUD.HUDStyle != null) {
            Rect	buttonPosition = weaponButton.GetDisplayRect();
            percentPos.x = buttonPosition.x + percentPosOffset.x;
            percentPos.y = buttonPosition.y + percentPosOffset.y;

            GUI.color = textBackgroundColor;
            GUI.DrawTexture(percentPos, flightEngine.HUD_WhiteTexture);
            GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
            percentPos.x -= textOffset;
            if (armed) {
                GUI.color = GameHUD.hudColor;
                string  percentString;
                if (_ShowShootCue()) {
                    // Capped at 99%, because rounding would otherwise show 100% from a lock of
                    // 0.995 upward.
                    percentString = "99%";
                } else {
                    percentString = (100.0 * playerChance).ToString("0") + "%";
                }
                GUI.Label(percentPos, percentString, GameHUD.HUDStyle);
            } else {
                GUI.color = armingTextColor;
                GUI.Label(percentPos, "0%", GameHUD.HUDStyle);
            }
        }
    }

    void _DisplayCountText() {
        if (GameHUD.HUDStyle != null) {
            Rect	buttonPosition = weaponButton.GetDisplayRect();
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

    public override bool isSeekerMissile() {
        return ((missileData != null) && (MissileTargeting.IsHeatSeeker(missileData)));
    }

    public override bool HasMissileLeft() {
        return hasMissileLeft;
    }

    public override float GetSeekerVolume() {
        float       seekerVolume = missileChance;
        // A weak but non-zero hit chance still sounds at a quarter volume, and the louder of that
        // value and the lock is returned; for example, a hit chance of 0.1 and a lock of 0.05 give
        // 0.25.
        if ((missileChance > 0.0f) && (missileChance < 0.25f)) {
            seekerVolume = 0.25f;
        }
        return Math.Max(seekerVolume, playerChance);
    }

    void _DisplayJammedText() {
        // Drawn only on flash phases, so the warning blinks.
        if ((GameHUD.HUDStyle != null) && GameHUD.flashTimer.IsFlashing()) {
            Rect	buttonPosition = weaponButton.GetDisplayRect();
            jammedTextPos.x = buttonPosition.x + jammedPosOffset.x;
            jammedTextPos.y = buttonPosition.y + jammedPosOffset.y;

            GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;
            GUI.color = GameHUD_WeaponControl.textBackgroundColor;
            GUI.DrawTexture(jammedTextPos, flightEngine.HUD_WhiteTexture);
            GUI.color = GameHUD_WeaponControl.armingTextColor;
            GUI.Label(jammedTextPos, jammedText, GameHUD.HUDStyle);
        }
    }
}
