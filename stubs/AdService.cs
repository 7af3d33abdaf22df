// Stand-in for the ad service, which can't be had here: showing an interstitial only logs it.
using UnityEngine;

class AdService
{
    public static void showInterstitial()
    {
        Debug.Log("Interstitial shown");
    }
}
