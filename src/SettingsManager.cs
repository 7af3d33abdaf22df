using UnityEngine;

/// <summary>
/// Whether the how-to-play guide, and its swipe page, have been shown.
/// </summary>
class SettingsManager
{
    public static bool InstructionsShown;
    public static bool InstructionsShownSwipe;
}
