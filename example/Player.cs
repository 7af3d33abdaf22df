// Does the Unity player's part: builds the level's scene as the editor would, runs Awake and
// Start, then OnGUI a frame at a time. Each typed line "x y" is a click in one frame; the next
// frame is drawn after it.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

class Player
{
    /// <summary>
    /// The loaded level's scripts, in order; each call walks them in this order, and load replaces
    /// the whole array.
    /// </summary>
    static MonoBehaviour[] scene;

    /// <summary>
    /// args[0] names the level and args[1], if present, is its argument. The first frame is drawn
    /// before any input, then each input line until end of stream is one click.
    /// </summary>
    static void Main(string[] args)
    {
        load(args[0], args.Length > 1 ? args[1] : null);
        frame();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            click(line);
        }
    }

    /// <summary>
    /// Awake runs on every script before any Start, so GameManager.current is set before Start
    /// builds anything. An unknown level name falls back to the main menu.
    /// </summary>
    public static void load(string level, string argument)
    {
        Debug.Log("Level " + level);
        GUISkin skin = new GUISkin();
        GUIStyle style = new GUIStyle();
        if (level == "Game")
        {
            // Enum.Parse throws when argument is null or names no GameType member.
            scene = new MonoBehaviour[]
            {
                new SceneManager { gameType = (GameType)Enum.Parse(typeof(GameType), argument) },
                new GameManager
                {
                    skin = skin, menuButtonStyle = style, scoreLabelStyle = style, helpButtonStyle = style, instructionButtonStyle = style,
                    ImageFichePress = new Texture { name = "ImageFichePress" },
                    ImageSwipe = new Texture { name = "ImageSwipe" },
                    ImageOkPress = new Texture { name = "ImageOkPress" }
                }
            };
        }
        else if (level == "Purchase")
        {
            if (argument != null)
            {
                // Invariant parsing makes "1.99" read as 1.99 under any locale; a filled catalogue
                // makes GoogleIAB.Instance return a store.
                GoogleIAB.catalogue[GameManager.SKU_NO_ADS_AND_WIDESCREEN_GAMES] = float.Parse(argument, CultureInfo.InvariantCulture);
            }
            scene = new MonoBehaviour[] { new PurchaseMenu { skin = skin } };
        }
        else
        {
            scene = new MonoBehaviour[] { new MainMenu() };
        }
        call("Awake");
        call("Start");
    }

    /// <summary>
    /// "250 560" becomes a MouseUp at (250, 560). The first frame lets the button under that point
    /// answer. Then the event is cleared and a second frame redraws with no click, so the result
    /// shows.
    /// </summary>
    public static void click(string line)
    {
        string[] point = line.Split(' ');
        Event.current = new Event { type = EventType.MouseUp, mousePosition = new Vector2(float.Parse(point[0], CultureInfo.InvariantCulture), float.Parse(point[1], CultureInfo.InvariantCulture)) };
        frame();
        Event.current = null;
        frame();
    }

    public static void frame()
    {
        Console.WriteLine("-- frame");
        call("OnGUI");
        // A level asked for during OnGUI loads only after every script has drawn. It is cleared
        // before load so the new level starts without a pending request, and it gets a null
        // argument.
        if (Application.levelToLoad != null)
        {
            string level = Application.levelToLoad;
            Application.levelToLoad = null;
            load(level, null);
        }
    }

    static void call(string method)
    {
        foreach (MonoBehaviour script in scene)
        {
            // Non-public methods are searched too, since callbacks such as Awake are private here;
            // scripts lacking the method are skipped.
            MethodInfo found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (found != null)
            {
                found.Invoke(script, null);
            }
        }
    }
}
