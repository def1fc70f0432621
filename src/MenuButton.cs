using System;   //Math.Abs
using UnityEngine;  //Vector2, Vector3, Texture2D, TextAnchor, Screen, GUIStyle, Rect, GUI, Input, Touch, TouchPhase, Time

// This class represents a rectangular menu button, with functionality for
// single touch, animation, and alternate-state images.
public class MenuButton
{
    // We don't want to bounce too fast at low framerates.
    private const float MinDeltaT = 0.1f;
	
    // Bounce component
    private Texture2D iconTexture;
    private Texture2D iconTextureHi;

    /// <summary>
    /// Icon sizes and positions are in the 480x320 layout space, converted through DisplayManager.
    /// </summary>
    private float iconWidth;
    private float iconHeight;
    private TextAnchor alignment;

    private bool changedPos;

    private Rect iconPos;
    private Spring2D bouncePos;

    // Helpers
    private Rect displayRect;
    private Spring2D.Point2 onScreenPos;
    private Spring2D.Point2 offScreenPos;
    private Spring2D.Point2 posOffset;
    private bool isPressed;
    private bool released;
    private bool isFinalized;

    private int lastFrameCount;

    // Constructor.
    public MenuButton(
        Texture2D Icon, Texture2D IconHi,
        float IconWidth, float IconHeight,
        TextAnchor Align,
        Spring2D.Point2 OnScreenPos
    )
    {
        iconTexture = Icon;
        iconTextureHi = IconHi;

        iconWidth = IconWidth;
        iconHeight = IconHeight;
        alignment = Align;

        onScreenPos = OnScreenPos;
        // The offset must be set before the off-screen position, which depends on it.
        _SetOffset();
        _SetOffScreenPos();
        // The button starts off screen and must be flown or set on screen to appear.
        bouncePos = new Spring2D(offScreenPos, MenuScreens.SpringData);
        _SetRect(offScreenPos);
        
        changedPos = false;
        isPressed = false;
        isFinalized = false;
    }
    
    // Slide on screen
    public void FlyOnScreen()
    {
        bouncePos.SetTargetPos(onScreenPos);
        isFinalized = false;
    }

    // Slide off screen
    public void FlyOffScreen()
    {
        bouncePos.SetTargetPos(offScreenPos);
        isFinalized = false;
    }

    // Bounce on screen
    public void Bounce()
    {
        // Starts the bounce 20% of the way toward the off-screen position and springs back to the
        // on-screen spot.
        Spring2D.Point2 pos = onScreenPos;
        pos.x += 0.2f * (offScreenPos.x - onScreenPos.x);
        pos.y += 0.2f * (offScreenPos.y - onScreenPos.y);
        
        bouncePos.SetTargetPos(onScreenPos);
        bouncePos.SetPosition(pos);
        bouncePos.SetBounce();
        _SetRect(pos);

        changedPos = true;
        isFinalized = false;
    }

    // Set the button on screen
    public void SetOnScreen()
    {
        bouncePos.SetPosition(onScreenPos);
        _SetRect(onScreenPos);
        
        isFinalized = true;
    }

    // Set the button off screen
    public void SetOffScreen()
    {
        bouncePos.SetPosition(offScreenPos);
        _SetRect(offScreenPos);
        isPressed = false;
        
        isFinalized = true;
    }

    // Update the bounce mechanism
    public void Update()
    {
        // Marks the rect dirty whenever the spring was moving before this step.
        changedPos = !bouncePos.IsStopped();

        // Caps the step at 0.1 s so a slow frame cannot overshoot the spring.
        float deltaT = Time.deltaTime <= MinDeltaT ? Time.deltaTime : MinDeltaT;
        bouncePos.Update(deltaT);

        // Also forces one more rect refresh after a Fly or Set call, even when the spring is
        // already still.
        if (!bouncePos.IsStopped() || !isFinalized)
        {
            changedPos = true;
            isFinalized = true;
        }
    }

    // Retrieves if the bounce is not moving
    public bool IsStopped()
    {
        return !changedPos && bouncePos.IsStopped();
    }

    // Retrieves if the icon has moved completely off screen
    public bool IsOffScreen()
    {
        return displayRect.x + displayRect.width <= 0f
            || displayRect.x >= Screen.width
            || displayRect.y + displayRect.height <= 0f
            || displayRect.y >= Screen.height;
    }
    
    // Retrieves if a point is within the button's rectangle.
    public bool HitTest(Vector2 ScreenPos)
    {
        return ScreenPos.x >= displayRect.x
            && ScreenPos.x <= displayRect.x + displayRect.width
            && ScreenPos.y >= displayRect.y
            && ScreenPos.y <= displayRect.y + displayRect.height;
    }
    
    //Single touch handling
    public void _UpdateTouch()
	{
	    // Without a highlight texture the button ignores touches entirely.
	    isPressed = false;

        if (iconTextureHi != null && !MenuScreens.ButtonsDisabled && Input.touchCount > 0)
        {
            foreach (Touch t in Input.touches)
            {
                // Touch coordinates start at the bottom; GUI coordinates start at the top, so y is
                // flipped.
                Vector2 touchPos = new Vector2(t.position.x, Screen.height - t.position.y);
                if (HitTest(touchPos))
                {
                    // Only the first touch that hits the button is considered.
                    if (t.phase == TouchPhase.Ended)
                    {
                        released = true;
                    }
                    else
                    {
                        isPressed = true;
                    }
                    break;
                }
            }
        }
	}
	
    // Draw a button with the old texture GUIStyle.  Optional single-touch and repeat.
    public bool DrawButton(bool CheckTouch, bool Repeat)
    {
        return DrawButton(GUI.skin.button, CheckTouch, Repeat);
    }
    
    // Draw a button with a custom GUIStyle.  Optional single-touch and repeat.
    public bool DrawButton(GUIStyle ButtonStyle, bool CheckTouch, bool Repeat)
    {
        if (changedPos)
        {
            _SetRect();
            changedPos = false;
        }

        bool pressed = false;
        if (CheckTouch)
        {
            // Touches are read once per frame, since OnGUI can run several times per frame.
            if( Time.frameCount != lastFrameCount )
            {
                _UpdateTouch();
                lastFrameCount = Time.frameCount;
            }

            if (isPressed)
            {
                GUI.Button(displayRect, iconTextureHi, ButtonStyle);
            }
            else
            {
                pressed = GUI.Button(displayRect, iconTexture, ButtonStyle);
            }

            // The result comes from the touch release, overriding any GUI.Button click.
            pressed = released;

            if (Repeat)
                pressed |= isPressed;
        }
        else if (iconTexture != null)
            GUI.Button(displayRect, iconTexture, ButtonStyle);
        
        // A release is reported only once, then cleared.
        released = false;
        return pressed;
    }
    
    // Draw a button with the old texture GUIStyle using a different Texture.  Optional single-touch and repeat.
    public bool DrawButton(Texture2D AltIcon, Texture2D AltIconHi, bool CheckTouch, bool Repeat)
    {
        // The alternate textures are swapped in only for this draw and then restored.
        Texture2D texOld = iconTexture;
        Texture2D texOldHi = iconTextureHi;
        iconTexture = AltIcon;
        iconTextureHi = AltIconHi;
        bool pressed = DrawButton(GUI.skin.button, CheckTouch, Repeat);
        iconTexture = texOld;
        iconTextureHi = texOldHi;
        return pressed;
    }
    
    // Draw a button with a custom GUIStyle using a different Texture.  Optional single-touch and repeat.
    public bool DrawButton(Texture2D AltIcon, Texture2D AltIconHi, GUIStyle ButtonStyle, bool CheckTouch, bool Repeat)
    {
        Texture2D texOld = iconTexture;
        Texture2D texOldHi = iconTextureHi;
        iconTexture = AltIcon;
        iconTextureHi = AltIconHi;
        bool pressed = DrawButton(ButtonStyle, CheckTouch, Repeat);
        iconTexture = texOld;
        iconTextureHi = texOldHi;
        return pressed;
    }

    // Retrieves the screen-space rectangle current occupied by the button.
    public Rect GetDisplayRect()
    {
        return displayRect;
    }
    
    // Retrieves the screen-space offset of the current displayed button position from the on screen position.
    public Vector2 GetOffsetPos()
    {
        Spring2D.Point2 p = bouncePos.GetPosition();
        return new Vector2(DisplayManager.GetPositionX(p.x - onScreenPos.x), DisplayManager.GetPositionY(p.y - onScreenPos.y));
    }
    
    // For button rows, used to hide items above or below the screen while the also button slide on or off.
    public void ExtendOffScreenPosToClearHeight()
    {
        // Moves the off-screen spot one full icon height past the top or bottom edge of the
        // 320-high layout.
        if (offScreenPos.y < 0)
            offScreenPos.y = -iconHeight;
        else
            offScreenPos.y = 320f + iconHeight;
    }

    // Calculates the button's maximized screen-space rectangle from the current position.
    protected void _SetRect()
    {
        _SetRect(bouncePos.GetPosition());
    }

    // Calculates the button's off-screen position
    protected void _SetOffScreenPos()
    {
        //Center of view in world space = (240, 160)
        float cX = 240f;
        float cY = 160f;
        float dX = onScreenPos.x - cX;
        float dY = onScreenPos.y - cY;
        float destX = 0f;
        float destY = 0f;

        if (dX < 0)
        {
            destX = -iconWidth + posOffset.x;
        }
        else
        {
            destX = 480f + posOffset.x;
        }

        if (dY < 0)
        {
            destY = -iconHeight + posOffset.y;
        }
        else
        {
            destY = 320f + posOffset.y;
        }

        float kX = 1f;
        float kY = 1f;
        // Distances of 1 or less keep a factor of 1 to avoid dividing by tiny values.
        if (Math.Abs(dX) > 1f)
        {
            kX /= dX;
        }
        if (Math.Abs(dY) > 1f)
        {
            kY /= dY;
        }

        
        float kDestX = (destX - cX) * kX;
        float kDestY = (destY - cY) * kY;
        // The smaller ray factor picks the edge reached first, e.g. on-screen (400,160) exits
        // through the right edge.
        if (Math.Abs(dX) <= 1f && Math.Abs(dY) <= 1f)
        {
            // An anchor at the centre has no direction to leave in, so the button exits through the bottom edge.
            offScreenPos.x = onScreenPos.x;
            offScreenPos.y = destY;
        }
        else if (kDestX < kDestY)
        {
            offScreenPos.x = kDestX * dX + cX;
            offScreenPos.y = kDestX * dY + cY;
        }
        else
        {
            offScreenPos.x = kDestY * dX + cX;
            offScreenPos.y = kDestY * dY + cY;
        }

        return;
    }

    // Calculates the button's maximized screen-space rectangle from the provided alignment, resolution, and icon size.
    protected void _SetRect(Spring2D.Point2 P)
    {
        displayRect.width = DisplayManager.GetPositionX(iconWidth);
        displayRect.height = DisplayManager.GetPositionY(iconHeight);
        displayRect.x = DisplayManager.GetPositionX(P.x - posOffset.x);
        displayRect.y = DisplayManager.GetPositionY(P.y - posOffset.y);
    }

    /// <summary>
    /// Turns the anchor into the offset from the anchor point to the icon's top-left corner, e.g.
    /// MiddleCenter on a 64x32 icon gives (32,16).
    /// </summary>
    protected void _SetOffset()
    {
        switch (alignment)
        {
            case TextAnchor.LowerLeft:
            case TextAnchor.MiddleLeft:
            case TextAnchor.UpperLeft:
                posOffset.x = 0f;
                break;
            case TextAnchor.LowerCenter:
            case TextAnchor.MiddleCenter:
            case TextAnchor.UpperCenter:
                posOffset.x = 0.5f * iconWidth;
                break;
            case TextAnchor.LowerRight:
            case TextAnchor.MiddleRight:
            case TextAnchor.UpperRight:
                posOffset.x = iconWidth;
                break;
        }

        switch (alignment)
        {
            case TextAnchor.UpperLeft:
            case TextAnchor.UpperCenter:
            case TextAnchor.UpperRight:
                posOffset.y = 0f;
                break;
            case TextAnchor.MiddleLeft:
            case TextAnchor.MiddleCenter:
            case TextAnchor.MiddleRight:
                posOffset.y = 0.5f * iconHeight;
                break;
            case TextAnchor.LowerLeft:
            case TextAnchor.LowerCenter:
            case TextAnchor.LowerRight:
                posOffset.y = iconHeight;
                break;
        }
    }
}
