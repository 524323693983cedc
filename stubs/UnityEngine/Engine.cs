// Stand-in for the rest of the Unity engine that the scripts name: the frame clock and the click queue
// that the host fills, and plain types with no behaviour of their own here.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3 { }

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
    }

    public static class Mathf
    {
        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }
    }

    // Set by the host each frame.
    public static class Time
    {
        public static float deltaTime;
        public static float realtimeSinceStartup;
    }

    public static class GUI
    {
        private static readonly List<float[]> s_clicks = new List<float[]>();

        // The host queues a click at a point of the screen; the next button drawn over it takes it.
        public static void Click(float x, float y)
        {
            s_clicks.Add(new float[] { x, y });
        }

        public static bool Button(Rect position, string text)
        {
            return s_clicks.RemoveAll(c => c[0] >= position.x && c[0] < position.x + position.width
                && c[1] >= position.y && c[1] < position.y + position.height) > 0;
        }
    }

    public static class Application
    {
        // The stand-in has no levels to load.
        public static object LoadLevelAdditiveAsync(string levelName)
        {
            return null;
        }
    }

    public static class Resources
    {
        // Textures here are freed by the garbage collector, so nothing is held to unload.
        public static void UnloadUnusedAssets()
        {
        }
    }

    public enum KeyCode { }

    public class GUIStyle { }

    public class Font : Object { }

    public class TextMesh : Component { }

    public class MeshRenderer : Component { }

    public class LineRenderer : Component { }
}
