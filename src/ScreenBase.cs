/*
 * Base for the GUI screens: Draw makes the screen's skin current, then runs the subclass's onDraw
 * and passes back its result.
 */
using UnityEngine;

abstract class ScreenBase
{
    protected float screenWidth;
    protected float screenHeight;
    protected GUISkin skin;

    public ScreenBase(float screenWidth, float screenHeight, GUISkin skin)
    {
        this.screenWidth = screenWidth;
        this.screenHeight = screenHeight;
        this.skin = skin;
    }

    public bool Draw()
    {
        GUI.skin = skin;
        return onDraw();
    }

    protected abstract bool onDraw();

    protected void DrawCenteredBox(float width, float height, string title)
    {
        // For a 600-wide box on a 768-wide screen, x is 384 - 300 = 84.
        GUI.Box(new Rect(screenWidth / 2f - width / 2f, screenHeight / 2f - height / 2f, width, height), title);
    }
}
