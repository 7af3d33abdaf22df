/*
 * Offers a single in-app product: it asks the GoogleIAB instance for the product's price on each
 * draw and shows a buy button, or an error label if no instance is available; a cancel button
 * returns to MainMenu in both cases.
 */
using UnityEngine;

class DialogPurchase : ScreenBase
{
    public DialogPurchase(float screenWidth, float screenHeight, GUISkin skin)
        : base(screenWidth, screenHeight, skin)
    {
        
    }
    
    protected override bool onDraw()
    {
        float width = 600f;
        DrawCenteredBox(width, 400f, Strings.getStaticText("PURCHASE_TITLE"));

		GoogleIAB iab = GoogleIAB.Instance(); 
		// Instance() can return null, in which case an error label stands in for the offer; the
		// button to leave shows either way.
		if(iab != null)
		{
		    Debug.Log("Load item price");
		    // This numeric price is only written to the log; the shown text uses the formatted
		    // price below.
		    float price = iab.GetItemPrice(GameManager.SKU_NO_ADS_AND_WIDESCREEN_GAMES);

		    Debug.Log("Load item price "+price);

		    Debug.Log("Load item formatted price");  
		    string formattedPrice = iab.GetItemInfo(GameManager.SKU_NO_ADS_AND_WIDESCREEN_GAMES).formattedPrice;
		    string text = string.Format(Strings.getStaticText("PURCHASE_DESC"), formattedPrice);

            GUI.Label(new Rect(115, screenHeight / 2f - 100, 538f, 200), text);

            // Mirrors the cancel button: both sit 115 units from an edge, so on a width of 768
            // this one starts at 768 - 115 - 200 = 453.
            if (GUI.Button(new Rect(screenWidth - 115 - 200, screenHeight / 2f + 85f, 200, 70), Strings.getStaticText("PURCHASE_BUTTON")))
            {
                iab.Purchase(GameManager.SKU_NO_ADS_AND_WIDESCREEN_GAMES);
                Application.LoadLevel("MainMenu");
            }
        }
        else 
        {
            GUI.Label(new Rect(115, screenHeight / 2f - 100, 538f, 200), "Problem loading Google IAB");
        }

        if (GUI.Button(new Rect(115, screenHeight / 2f + 85f, 200, 70), Strings.getStaticText("CANCEL")))
        {
            Application.LoadLevel("MainMenu");
        }

        return true;
    }
}
