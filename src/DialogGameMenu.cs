/*
 * Draws the pause dialog: a titled box, a centered prompt and two buttons that either leave for
 * the MainMenu scene or resume play through GameManager state changes; it always reports that it
 * drew.
 */
using UnityEngine;

class DialogGameMenu : ScreenBase
{
    public DialogGameMenu(float screenWidth, float screenHeight, GUISkin skin)
        : base(screenWidth, screenHeight, skin)
    {

    }

    protected override bool onDraw()
    {
        float width = 600f;
        DrawCenteredBox(width, 280f, Strings.getStaticText("PAUSE"));

        string title = Strings.getStaticText("WATDOEN");
        // Measured with skin.label because Draw has made this skin current, so the prompt centers
        // on its own text width.
        Vector2 titleSize = skin.label.CalcSize(new GUIContent(title));

        GUI.Label(new Rect(screenWidth / 2f - titleSize.x / 2f, screenHeight / 2f - 65f, titleSize.x, 70f), title);
        if (GUI.Button(new Rect(150, screenHeight / 2f + 20f, 200, 70), Strings.getStaticText("STOPPEN")))
        {
            MainMenu.showInterstitial = true;
            GameManager.current.changeState(GameState.Play);
            GameManager.clear();
            Application.LoadLevel("MainMenu");
        }

        if (GUI.Button(new Rect(screenWidth - 150 - 200, screenHeight / 2f + 20f, 200, 70), Strings.getStaticText("DOORGAAN")))
        {
            GameManager.current.changeState(GameState.PauseResume);
        }


        return true;
    }
}
