// Stand-in for Unity's Application, Time, Debug, Resources, TextAsset, Screen (UnityEngine): not Unity, only what the game's scripts call plus host setters.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17,
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean,
        Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
        Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown,
        Hungarian = Hugarian,
    }

    public static class Application
    {
        static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "sc01game");
        public static bool quitRequested { get; set; }
        public static void Quit() => quitRequested = true;
        public static string persistentDataPath => dataPath;
        public static void SetPersistentDataPath(string path) => dataPath = path;
        public static RuntimePlatform platform => RuntimePlatform.WindowsPlayer;
        public static SystemLanguage systemLanguage => SystemLanguage.English;
        public static bool isMobilePlatform => false;
        public static bool isEditor => false;
        public static int targetFrameRate { get; set; } = -1;
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        public static float timeSinceLevelLoad => time;
        internal static void Reset() { time = deltaTime = unscaledTime = unscaledDeltaTime = 0f; fixedDeltaTime = 0.02f; timeScale = 1f; frameCount = 0; }
    }

    public static class Debug
    {
        static void Write(string level, object message) => Console.Error.WriteLine(level + (message?.ToString() ?? "Null"));
        public static void Log(object message) => Write("", message);
        public static void Log(object message, Object context) => Write("", message);
        public static void LogFormat(string format, params object[] args) => Write("", string.Format(format, args));
        public static void LogWarning(object message) => Write("Warning: ", message);
        public static void LogWarning(object message, Object context) => Write("Warning: ", message);
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogError(object message, Object context) => Write("Error: ", message);
        public static void LogException(Exception exception) => Write("Exception: ", exception);
    }

    public class TextAsset : Object
    {
        public TextAsset() { }
        public TextAsset(string text) { this.text = text; bytes = System.Text.Encoding.UTF8.GetBytes(text); }
        public string text { get; private set; } = "";
        public byte[] bytes { get; private set; } = Array.Empty<byte>();
        internal static TextAsset FromFile(string file)
        {
            var b = File.ReadAllBytes(file);
            return new TextAsset { text = System.Text.Encoding.UTF8.GetString(b).TrimStart('\uFEFF'), bytes = b };
        }
    }

    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();
        static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();

        // Host-facing: an object Load returns for that path (e.g. a prefab GameObject the host built).
        public static void Register(string path, Object asset) => registered[path] = asset;

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type type)
        {
            if (registered.TryGetValue(path, out var reg) && !Object.IsNull(reg) && type.IsInstanceOfType(reg)) return reg;
            string leaf = path.Substring(path.LastIndexOf('/') + 1);
            if (type == typeof(TextAsset) || type == typeof(Object))
            {
                foreach (var ext in new[] { ".xml", ".txt", ".bytes" })
                {
                    var f = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
                    if (File.Exists(f)) { var t = TextAsset.FromFile(f); t.name = leaf; return t; }
                }
                if (type == typeof(TextAsset)) return null;
            }
            if (cache.TryGetValue((path, type), out var o) && !Object.IsNull(o)) return o;
            Object made = null;
            if (type == typeof(Sprite) || type == typeof(Object)) made = Sprite.Create(leaf);
            else if (type == typeof(AudioClip)) made = new AudioClip { name = leaf };
            if (made != null) cache[(path, type)] = made;
            return made;
        }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1024;
        public static int height { get; private set; } = 768;
        public static bool fullScreen { get; set; }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }
}
