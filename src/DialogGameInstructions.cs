using UnityEngine;

/// <summary>
/// Three-page how-to-play guide; it only draws until it is closed, and in a wide scene also until
/// the swipe page has been shown.
/// </summary>
class DialogGameInstructions : ScreenBase
{
    public enum InstructionState
    {
        Page1,
        Page2,
        Page3
    }

    Texture ImageFichePress; 
    Texture ImageSwipe; 
    Texture ImageOkPress; 
    GUIStyle buttonStyle;

    /// <summary>
    /// Starts on Page1 and is reset to Page1 when the guide is closed, so reopening from the help
    /// button starts over.
    /// </summary>
    InstructionState instructionState = InstructionState.Page1; 

    public DialogGameInstructions (float screenWidth, float screenHeight, GUISkin skin, Texture ImageFichePress, Texture ImageSwipe, Texture ImageOkPress, GUIStyle buttonStyle)
        : base(screenWidth, screenHeight, skin)
    {
		this.ImageFichePress = ImageFichePress; 
		this.ImageSwipe = ImageSwipe; 
		this.ImageOkPress = ImageOkPress; 
        this.buttonStyle = buttonStyle; 
    }

    protected override bool onDraw()
    {
        // Returning false here tells the caller nothing was drawn; the guide stays up until it is
        // closed, and in a wide scene until the swipe flag is true too.
        if (!SettingsManager.InstructionsShown || (SceneManager.current.isWide() && !SettingsManager.InstructionsShownSwipe)) 
        {
            float width = 600f; 
            float height = 900f; 

            DrawCenteredBox(width, height, ""); 

            Texture ImageToDraw = null; 
            string  text = null; 

            if (instructionState == InstructionState.Page1) 
            {
                ImageToDraw =ImageFichePress; 
                text = Strings.getStaticText("INSTRUCTION_FICHEPRESS");

                // The button and image rects use fixed pixel offsets, so the layout assumes a
                // screen close to the 600x900 box size.
                if (GUI.Button(new Rect(234f, screenHeight / 2f + 340, 300, 70), Strings.getStaticText("NEXT"), buttonStyle))
                {
                    // Change state to the next instruction page. 
                    if (SceneManager.current.isWide())
                    {
                        // The swipe page is only shown when the current scene is a wide game;
                        // otherwise it jumps straight to the last page.
                        instructionState = InstructionState.Page2;
                    } 
                    else
                    {
                        instructionState = InstructionState.Page3; 
                    }
                }
            } 

            else if (instructionState == InstructionState.Page2)
            {
                ImageToDraw = ImageSwipe; 
                text = Strings.getStaticText("INSTRUCTION_SWIPE");
                
                if (GUI.Button(new Rect(234f, screenHeight / 2f + 340, 300, 70), Strings.getStaticText("NEXT"), buttonStyle))
                {
                    instructionState = InstructionState.Page3; 
                    // Only Page2 sets the swipe flag, so the first wide scene shows the guide again
                    // after one closed in a non-wide scene.
                    SettingsManager.InstructionsShownSwipe = true ; 
                }

            }

            else if (instructionState == InstructionState.Page3)
            {
                ImageToDraw = ImageOkPress; 
                text = Strings.getStaticText("INSTRUCTION_OK_PRESS");

                if (GUI.Button(new Rect(234f, screenHeight / 2f + 340, 300, 70), Strings.getStaticText("CLOSE"), buttonStyle))
                {
                    instructionState = InstructionState.Page1; 
                    // Closing marks the guide as shown; the help button in OverlayGame clears this
                    // flag to bring it back.
                    SettingsManager.InstructionsShown = true ; 
                } 
            }
            
            
            GUI.DrawTexture(new Rect(screenWidth/2 - 270, screenHeight/2 -450, 540, 700), ImageToDraw); 

            GUI.Label(new Rect(120, screenHeight / 2 + 175, 550, 150), text);

            return true; 
        } 

        else 
        {
            return false;
        }

    }
}
