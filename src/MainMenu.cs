using UnityEngine;

/// <summary>
/// The main menu's scene script; arriving with showInterstitial set shows one interstitial ad.
/// </summary>
class MainMenu : MonoBehaviour
{
    public static bool showInterstitial;

    void Start()
    {
        if (showInterstitial)
        {
            showInterstitial = false;
            AdService.showInterstitial();
        }
    }
}
