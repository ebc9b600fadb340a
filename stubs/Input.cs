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
            if (key >= KeyCode.Mouse0 && key <= KeyCode.Mouse2) { SetMouseButton(key - KeyCode.Mouse0, down); return; }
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
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
        Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadPeriod = 266, KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325,
    }
}
