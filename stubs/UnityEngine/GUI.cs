// Stand-in for the Unity engine: IMGUI and the values it draws with. Nothing is rendered here;
// each call is recorded in Engine.Drawn for the host to show.
namespace UnityEngine
{
    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style)
        {
            Engine.Draw("label", text, position, style, null);
        }

        /// <summary>True on the frame where the host's click names this button.</summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            return Engine.Clicked(Engine.Draw("button", text, position, style, style.normal.background));
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Engine.Draw("texture", image == null ? null : image.name, position, null, null);
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
    }

    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public GUIStyleState active = new GUIStyleState();
        public int fontSize;
        public Font font;
        public TextAnchor alignment;
        public FontStyle fontStyle;

        /// <summary>A style is a value to the engine's serializer: each copy of a prefab gets its own.</summary>
        internal GUIStyle Copy()
        {
            GUIStyle copy = (GUIStyle)MemberwiseClone();
            copy.normal = new GUIStyleState { background = normal.background, textColor = normal.textColor };
            copy.active = new GUIStyleState { background = active.background, textColor = active.textColor };
            return copy;
        }
    }

    public class Texture : Object
    {
    }

    /// <summary>No art here: a texture is a blank placeholder known by its name.</summary>
    public class Texture2D : Texture
    {
    }

    public class Font : Object
    {
    }

    public enum FontStyle
    {
        Normal,
        Bold
    }

    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter
    }
}
