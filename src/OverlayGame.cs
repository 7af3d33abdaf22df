/*
 * Draws the in-game overlay: the total score at the top center, a button that pauses through
 * GameManager and a help button that brings back the instructions guide.
 */
using UnityEngine;

class OverlayGame : ScreenBase
{
    public GUIStyle _helpButtonStyle;
    public GUIStyle _scoreLabelStyle;
    public GUIStyle _menuButtonStyle;
    
    public int totalScore; 
    public int score;
    
    public OverlayGame(float screenWidth, float screenHeight, GUISkin skin, GUIStyle menuButtonStyle, GUIStyle scoreLabelStyle, GUIStyle helpButtonStyle)
        : base(screenWidth, screenHeight, skin)
    {
        _menuButtonStyle = menuButtonStyle;
        _scoreLabelStyle = scoreLabelStyle;
        _helpButtonStyle = helpButtonStyle;
    }

    protected override bool onDraw()
    {
        // score 
        Vector2 scoreSize = skin.label.CalcSize(new GUIContent(totalScore.ToString()));
        // Centering uses the measurement from skin.label while drawing uses _scoreLabelStyle, so
        // the text is centered only as far as both measure alike.
        GUI.Label(new Rect(screenWidth / 2f - scoreSize.x / 2f, 25f, 200f, 50f), totalScore.ToString(), _scoreLabelStyle);
        
        // menu button 
        if (GUI.Button(new Rect(25f, 25f, 100f, 100f), "", _menuButtonStyle))
        {
            GameManager.current.changeState(GameState.Pause);
        }
        
        // help button 
        if (GUI.Button(new Rect(135, 25f, 100, 100), "", _helpButtonStyle))
        {
            // Clearing this flag makes DialogGameInstructions draw again on its next call.
            SettingsManager.InstructionsShown = false; 
        }

        return true;
    }
}
