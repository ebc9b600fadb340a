// Stand-in for Unity's Input, KeyCode and GUIUtility (UnityEngine): not Unity; the host sets the state, the scripts read it.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        // Off-screen until the host moves it, so nothing is hovered at start.
        static Vector3 mouse = new Vector3(-1f, -1f, 0f);
        static readonly bool[] buttons = new bool[3], btnDown = new bool[3], latchDown = new bool[3];
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>(), latchKeyDown = new HashSet<KeyCode>();

        public static Vector3 mousePosition => mouse;
        public static bool GetMouseButtonDown(int button) => button >= 0 && button < 3 && btnDown[button];
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        // Host setters. A press shows as Down during exactly the next Step.
        public static void SetMousePosition(Vector3 screen) => mouse = screen;
        public static void SetMouseButton(int button, bool down)
        {
            if (buttons[button] == down) return;
            buttons[button] = down;
            if (down) latchDown[button] = true;
        }
        public static void SetKey(KeyCode key, bool down)
        {
            if (keys.Contains(key) == down) return;
            if (down) { keys.Add(key); latchKeyDown.Add(key); } else keys.Remove(key);
        }

        internal static void BeginFrame()
        {
            for (int i = 0; i < 3; i++) { btnDown[i] = latchDown[i]; latchDown[i] = false; }
            keysDown.Clear(); keysDown.UnionWith(latchKeyDown); latchKeyDown.Clear();
        }
        internal static void Reset()
        {
            mouse = new Vector3(-1f, -1f, 0f);
            for (int i = 0; i < 3; i++) buttons[i] = btnDown[i] = latchDown[i] = false;
            keys.Clear(); keysDown.Clear(); latchKeyDown.Clear();
        }
    }

    public static class GUIUtility
    {
        public static int hotControl { get; set; }
    }

    public enum KeyCode
    {
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
    }
}
