// Stand-in for the Unity engine: immediate-mode GUI that records what it draws instead of rendering.
namespace UnityEngine
{
    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            // Prints the values rounded to whole numbers, unlike Unity's labelled form with two
            // decimals.
            return string.Format("({0:0},{1:0},{2:0},{3:0})", x, y, width, height);
        }
    }

    public class GUIStyleState
    {
        public Texture2D background;
    }

    public class GUIStyle
    {
        public GUIStyleState onNormal = new GUIStyleState();
    }

    public class GUISkin : Object
    {
        public GUIStyle button = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin;

        public static void Box(Rect position, string text)
        {
            Engine.Draw("Box", position, skin.name, text);
        }

        public static void Label(Rect position, string text)
        {
            Engine.Draw("Label", position, skin.name, text);
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Engine.Draw("Texture", position, image.name, "");
        }

        // True when the frame's left click falls inside the rect; the first such button uses it up.
        public static bool Button(Rect position, string text)
        {
            Engine.Draw("Button", position, skin.name, text);
            if (Engine.clickButton != 0 || Engine.clickUsed)
                return false;
            Engine.clickUsed = Engine.clickX >= position.x && Engine.clickX < position.x + position.width
                && Engine.clickY >= position.y && Engine.clickY < position.y + position.height;
            return Engine.clickUsed;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// These are settable fields here; in Unity they are read-only properties.
        /// </summary>
        public static int width = 1280;
        public static int height = 720;
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.Key == key;
        }

        // A click is pressed and released within one frame.
        public static bool GetMouseButtonDown(int button)
        {
            return Engine.clickButton == button;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return Engine.clickButton == button;
        }
    }
}
