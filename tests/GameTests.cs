/*
 * Loads levels through Player, types clicks, and checks the console text that GUI calls write.
 * Each helper points Console at a fresh StringWriter, so an assertion sees only the frames it
 * asked for. Player.scene, GameManager.current, SettingsManager, the catalogue and Console are all
 * static and shared, so tests run one at a time. The constructor resets the flags and the
 * catalogue before each test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds a level as the player does and types clicks into it; the console is the screen.
public class GameTests
{
    /// <summary>
    /// Each "x y" point must lie inside the Rect of the button it names, since GUI.Button checks
    /// Contains on the click position.
    /// </summary>
    const string PauseButton = "50 50", HelpButton = "150 50", LeftButton = "250 560", RightButton = "500 560", GuideButton = "384 880", CancelButton = "200 620", BuyButton = "550 620";

    /// <summary>
    /// xUnit makes a new instance per test. Marking the guide as shown keeps it from covering the
    /// overlay, and an empty catalogue means no store unless a test passes a price.
    /// </summary>
    public GameTests()
    {
        SettingsManager.InstructionsShown = SettingsManager.InstructionsShownSwipe = true;
        GoogleIAB.catalogue.Clear();
    }

    // What the first frame draws.
    static string draw()
    {
        // Holds no click event, so no button answers in this frame.
        return screen(Player.frame);
    }

    // What the click's frame and the frame after it write.
    static string click(string point)
    {
        // Returns both the click frame and the redraw after it.
        return screen(() => Player.click(point));
    }

    static string screen(Action frames)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        frames();
        return output.ToString();
    }

    /// <summary>
    /// Setting the score after load, and so after Awake and Start, makes it the value OnGUI copies
    /// into the overlay.
    /// </summary>
    static void startRound(GameType gameType, int score)
    {
        Player.load("Game", gameType.ToString());
        GameManager.current.totalScore = score;
    }

    [Fact]
    public void overlayShowsScorePausesAndBringsTheGuideBack()
    {
        startRound(GameType.ClassicWide, 7);
        Assert.Contains("Label '7'", draw());
        Assert.Contains("Box 'Pauze'", click(PauseButton));
        Assert.Contains("Label '7'", click(RightButton));
        Assert.Contains("DrawTexture 'ImageFichePress'", click(HelpButton));
    }

    [Fact]
    public void pauseMenuStopsToTheMainMenu()
    {
        startRound(GameType.ClassicWide, 7);
        draw();
        click(PauseButton);
        string screen = click(LeftButton);
        Assert.Contains("Level MainMenu", screen);
        // One occurrence splits the text into two pieces, so this checks that exactly one
        // interstitial was shown.
        Assert.Equal(2, screen.Split("Interstitial shown").Length);
        Assert.Null(GameManager.current);
    }

    [Fact]
    public void gameOverShowsScoreAndStartsAgainOrStops()
    {
        startRound(GameType.ClassicWide, 7);
        // GameOver keeps the score at 7, which the game over dialog then shows.
        GameManager.current.changeState(GameState.GameOver);
        Assert.Contains("Jouw score: 7", draw());
        // Restarting enters Play, which zeroes the score to 0.
        Assert.Contains("Label '0'", click(RightButton));
        GameManager.current.changeState(GameState.GameOver);
        string screen = click(LeftButton);
        Assert.Contains("Level MainMenu", screen);
        Assert.DoesNotContain("Interstitial shown", screen);
    }

    [Fact]
    public void wideGameGuideShowsEveryPageThenCloses()
    {
        // Both flags false make the guide open on its first page.
        SettingsManager.InstructionsShown = SettingsManager.InstructionsShownSwipe = false;
        startRound(GameType.ChaosWide, 0);
        Assert.Contains("DrawTexture 'ImageFichePress'", draw());
        Assert.Contains("DrawTexture 'ImageSwipe'", click(GuideButton));
        Assert.Contains("DrawTexture 'ImageOkPress'", click(GuideButton));
        Assert.Contains("Label '0'", click(GuideButton));
        Assert.True(SettingsManager.InstructionsShown && SettingsManager.InstructionsShownSwipe);
    }

    [Fact]
    public void smallGameGuideClosesAndTheFirstWideGameShowsTheSwipePage()
    {
        SettingsManager.InstructionsShown = SettingsManager.InstructionsShownSwipe = false;
        startRound(GameType.ClassicSmall, 0);
        draw();
        Assert.Contains("DrawTexture 'ImageOkPress'", click(GuideButton));
        Assert.Contains("Label '0'", click(GuideButton));
        startRound(GameType.ClassicWide, 0);
        Assert.Contains("DrawTexture 'ImageFichePress'", draw());
        Assert.Contains("DrawTexture 'ImageSwipe'", click(GuideButton));
    }

    [Fact]
    public void purchaseOfferShowsThePriceAndAsksTheStore()
    {
        Player.load("Purchase", "1.99");
        // The price 1.99 from load is formatted as "€ 1.99" by GetItemInfo.
        Assert.Contains("Speel zonder reclame en met de brede spellen voor € 1.99.", draw());
        string screen = click(BuyButton);
        Assert.Contains("Purchase " + GameManager.SKU_NO_ADS_AND_WIDESCREEN_GAMES, screen);
        Assert.Contains("Level MainMenu", screen);
    }

    [Fact]
    public void purchaseWithoutTheStoreShowsTheErrorAndStillLeaves()
    {
        // Without a price the catalogue stays empty, so GoogleIAB.Instance returns null.
        Player.load("Purchase", null);
        Assert.Contains("Problem loading Google IAB", draw());
        Assert.Contains("Level MainMenu", click(CancelButton));
    }
}
