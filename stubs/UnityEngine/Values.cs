// Stands in for the Unity engine: the plain values and assets that the game's scripts use.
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

        public bool Contains(Vector3 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + width + ", " + height + ")";
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Mathf
    {
        public static float Clamp01(float value)
        {
            return value < 0 ? 0 : value > 1 ? 1 : value;
        }
    }

    /// <summary>
    /// Art is not drawn here: a texture is only its name.
    /// </summary>
    public class Texture
    {
        public string name;
    }

    public class Texture2D : Texture
    {
        /// <summary>
        /// Width and height are ignored in this stub, unlike Unity, which makes a texture of that
        /// size.
        /// </summary>
        public Texture2D(int width, int height)
        {
        }
    }

    public class GUIStyle
    {
    }

    public class GUISkin
    {
    }
}
