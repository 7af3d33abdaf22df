/*
 * Shows the final score in a centered box, with one button that clears the game and loads MainMenu
 * and one that restarts by switching GameManager to Play.
 */
using UnityEngine;

class DialogGameOver : ScreenBase
{
    /// <summary>
    /// Read on each draw, so the text shows whatever value is stored when onDraw runs.
    /// </summary>
    public int totalScore;

    public DialogGameOver(float screenWidth, float screenHeight, GUISkin skin)
        : base(screenWidth, screenHeight, skin)
    {
        
    }
    
    protected override bool onDraw()
    {
        float width = 600f;
        DrawCenteredBox(width, 280f, "Game Over");
        
        string title = string.Format(Strings.getStaticText("JOUWSCORE"), totalScore);
        Vector2 titleSize = skin.label.CalcSize(new GUIContent(title));
        
        GUI.Label(new Rect(screenWidth / 2f - titleSize.x / 2f, screenHeight / 2f - 65f, titleSize.x, 70f), title);
        
        // Unlike the exit in the pause menu, this path does not set MainMenu.showInterstitial.
        if (GUI.Button(new Rect(150, screenHeight / 2f + 20f, 200, 70), Strings.getStaticText("STOPPEN")))
        {
            GameManager.clear();

            Application.LoadLevel("MainMenu");
        }

        if (GUI.Button(new Rect(screenWidth - 150 - 200, screenHeight / 2f + 20f, 200, 70), Strings.getStaticText("OPNIEUW")))
        {
            Debug.Log("Opnieuw");
            GameManager.current.changeState(GameState.Play);
        }
        
        return true;
    }
}
