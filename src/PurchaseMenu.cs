using UnityEngine;

/// <summary>
/// The purchase scene's script: draws the offer of ad-free play with wide modes.
/// </summary>
class PurchaseMenu : MonoBehaviour
{
    public GUISkin skin;

    DialogPurchase dialogPurchase;

    void Start()
    {
        dialogPurchase = new DialogPurchase(Screen.width, Screen.height, skin);
    }

    void OnGUI()
    {
        dialogPurchase.Draw();
    }
}
