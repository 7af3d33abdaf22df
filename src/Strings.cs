/*
 * Maps text keys to the Dutch strings the dialogs show; for instance, formatting JOUWSCORE with 7
 * gives "Jouw score: 7".
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's Dutch text by key; JOUWSCORE and PURCHASE_DESC are format strings.
/// </summary>
class Strings
{
    /// <summary>
    /// Static and filled once; nothing here changes it afterwards.
    /// </summary>
    static Dictionary<string, string> texts = new Dictionary<string, string>
    {
        { "PAUSE", "Pauze" },
        { "WATDOEN", "Wat wil je doen?" },
        { "STOPPEN", "Stoppen" },
        { "DOORGAAN", "Doorgaan" },
        { "JOUWSCORE", "Jouw score: {0}" },
        { "OPNIEUW", "Opnieuw" },
        { "NEXT", "Volgende" },
        { "CLOSE", "Sluiten" },
        { "CANCEL", "Annuleren" },
        { "INSTRUCTION_FICHEPRESS", "Tik op een fiche om hem te kiezen." },
        { "INSTRUCTION_SWIPE", "Veeg over het bord om het te verschuiven." },
        { "INSTRUCTION_OK_PRESS", "Druk op OK om je zet te bevestigen." },
        { "PURCHASE_TITLE", "Zonder reclame spelen" },
        { "PURCHASE_DESC", "Speel zonder reclame en met de brede spellen voor {0}." },
        { "PURCHASE_BUTTON", "Kopen" }
    };

    /// <summary>
    /// The Dictionary indexer throws KeyNotFoundException for an unknown key, and keys are
    /// case-sensitive.
    /// </summary>
    public static string getStaticText(string key)
    {
        return texts[key];
    }
}
