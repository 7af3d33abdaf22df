// Stand-in for the Unity engine, which can't be had here: only what the scripts call. Each GUI
// call writes what it draws as a line on the console; GUI.Button answers the click of this frame.
using System;

namespace UnityEngine
{
    struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + width + ", " + height + ")";
        }
    }

    class GUIContent
    {
        public string text;

        public GUIContent(string text)
        {
            this.text = text;
        }
    }

    class GUIStyle
    {
        // A fixed width a letter stands in for the font's measure.
        public Vector2 CalcSize(GUIContent content)
        {
            return new Vector2(content.text.Length * 12f, 24f);
        }
    }

    class GUISkin
    {
        public GUIStyle label = new GUIStyle();
    }

    class Texture
    {
        public string name;
    }

    class MonoBehaviour
    {
    }

    enum EventType
    {
        MouseUp,
        Used
    }

    class Event
    {
        public static Event current;
        public EventType type;
        public Vector2 mousePosition;

        public void Use()
        {
            type = EventType.Used;
        }
    }

    class GUI
    {
        public static GUISkin skin;

        static void draw(string what, Rect position, string text)
        {
            Console.WriteLine(what + " '" + text + "' at " + position);
        }

        public static void Box(Rect position, string text)
        {
            draw("Box", position, text);
        }

        public static void Label(Rect position, string text, GUIStyle style = null)
        {
            draw("Label", position, text);
        }

        public static bool Button(Rect position, string text, GUIStyle style = null)
        {
            draw("Button", position, text);
            Event click = Event.current;
            if (click == null || click.type != EventType.MouseUp || !position.Contains(click.mousePosition))
            {
                return false;
            }
            click.Use();
            return true;
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            draw("DrawTexture", position, image.name);
        }
    }

    class Screen
    {
        public static int width = 768;
        public static int height = 1024;
    }

    class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    class Application
    {
        // The level asked for in this frame; the player loads it when the frame ends.
        public static string levelToLoad;

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
        }
    }
}
