/*
 * Runs the game scene's GUI over a round. Awake publishes the instance in current, Start builds
 * the overlay and three dialogs at the screen size, and OnGUI picks what to draw from state each
 * frame. Pause shows the menu and GameOver shows the result. Any other state lets the instructions
 * dialog draw first and shows the overlay only when that dialog draws nothing. The score is copied
 * into whichever view shows it, and changeState is where a new round zeroes it.
 */
using UnityEngine;

/// <summary>
/// The game scene's script: holds the round and draws its dialogs by state every OnGUI.
/// </summary>
class GameManager : MonoBehaviour
{
    public const string SKU_NO_ADS_AND_WIDESCREEN_GAMES = "no_ads_and_widescreen_games";

    /// <summary>
    /// Set in Awake so other code and the tests reach the running round; null again after clear.
    /// </summary>
    public static GameManager current;

    public GUISkin skin;
    public GUIStyle menuButtonStyle;
    public GUIStyle scoreLabelStyle;
    public GUIStyle helpButtonStyle;
    public GUIStyle instructionButtonStyle;
    public Texture ImageFichePress;
    public Texture ImageSwipe;
    public Texture ImageOkPress;

    /// <summary>
    /// The round's score; the round's own code adds to it.
    /// </summary>
    public int totalScore;

    /// <summary>
    /// Initial is neither Pause nor GameOver, so OnGUI treats it like play.
    /// </summary>
    GameState state = GameState.Initial;
    OverlayGame overlayGame;
    DialogGameMenu dialogGameMenu;
    DialogGameOver dialogGameOver;
    DialogGameInstructions dialogGameInstructions;

    void Awake()
    {
        current = this;
    }

    void Start()
    {
        overlayGame = new OverlayGame(Screen.width, Screen.height, skin, menuButtonStyle, scoreLabelStyle, helpButtonStyle);
        dialogGameMenu = new DialogGameMenu(Screen.width, Screen.height, skin);
        dialogGameOver = new DialogGameOver(Screen.width, Screen.height, skin);
        dialogGameInstructions = new DialogGameInstructions(Screen.width, Screen.height, skin, ImageFichePress, ImageSwipe, ImageOkPress, instructionButtonStyle);
    }

    /// <summary>
    /// Only Play zeroes the score: a restart after game over with 7 points shows 0, while any other
    /// state keeps the 7.
    /// </summary>
    public void changeState(GameState newState)
    {
        if (newState == GameState.Play)
        {
            totalScore = 0;
        }
        state = newState;
    }

    public static void clear()
    {
        current = null;
    }

    /// <summary>
    /// Needs Start to have run first, since the dialogs stay null until then.
    /// </summary>
    void OnGUI()
    {
        if (state == GameState.Pause)
        {
            dialogGameMenu.Draw();
        }
        else if (state == GameState.GameOver)
        {
            // The dialog keeps its own score field, so it is refreshed every frame to follow
            // changes to totalScore.
            dialogGameOver.totalScore = totalScore;
            dialogGameOver.Draw();
        }
        else if (!dialogGameInstructions.Draw())
        {
            overlayGame.totalScore = totalScore;
            overlayGame.Draw();
        }
    }
}
