using UnityEngine;

/// <summary>
/// The main menu's scene script.
/// </summary>
class MainMenu : MonoBehaviour
{
    public static bool showInterstitial;
}
