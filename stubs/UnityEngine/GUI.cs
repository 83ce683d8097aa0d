// Stands in for the Unity engine: its immediate-mode GUI. Nothing is drawn; the texts of boxes,
// labels and buttons drawn at an alpha above zero are recorded for the frame, and a button answers
// the frame's click.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static Color color = new Color(1, 1, 1, 1);

        public static int depth;

        public static GUISkin skin;

        static readonly Stack<Vector3> groups = new Stack<Vector3>();

        static bool clickUsed;

        /// <summary>
        /// Starts a frame's GUI pass: no group open, the click not yet taken.
        /// </summary>
        internal static void Begin()
        {
            groups.Clear();
            clickUsed = false;
        }

        static Vector3 origin
        {
            get { return groups.Count > 0 ? groups.Peek() : new Vector3(); }
        }

        public static void BeginGroup(Rect position)
        {
            groups.Push(new Vector3(origin.x + position.x, origin.y + position.y, 0));
        }

        public static void EndGroup()
        {
            groups.Pop();
        }

        public static bool Button(Rect position, Texture image, GUIStyle style)
        {
            return Clicked(position);
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Draw(text);
            return Clicked(position);
        }

        public static void Box(Rect position, string text, GUIStyle style)
        {
            Draw(text);
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Draw(text);
        }

        public static void DrawTexture(Rect position, Texture image)
        {
        }

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            return value;
        }

        /// <summary>
        /// A text at alpha zero cannot be seen, so it is not recorded.
        /// </summary>
        static void Draw(string text)
        {
            if (color.a > 0)
                Engine.Drawn.Add(text);
        }

        /// <summary>
        /// True for the first button of the frame whose rect, offset by the open groups, holds the
        /// click; GUI rects count from the top-left.
        /// </summary>
        static bool Clicked(Rect position)
        {
            if (clickUsed || !Input.down)
                return false;
            var click = new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0);
            clickUsed = new Rect(origin.x + position.x, origin.y + position.y, position.width, position.height).Contains(click);
            return clickUsed;
        }
    }

    /// <summary>
    /// The stand-in's one GUI pass a frame both draws and takes the click; it counts as the repaint.
    /// </summary>
    public class Event
    {
        public static Event current { get; } = new Event();

        public EventType type
        {
            get { return EventType.Repaint; }
        }
    }

    public enum EventType
    {
        Repaint
    }
}
