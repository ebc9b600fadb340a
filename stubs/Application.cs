// Stand-in for Unity's Application, Time, Debug, Resources, TextAsset, Screen (UnityEngine): not Unity, only what the game's scripts call plus host setters.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    // Only the values the game's scripts meet (Unity's numbers).
    public enum RuntimePlatform { WindowsPlayer = 2, IPhonePlayer = 8 }
    public enum SystemLanguage { English = 10 }

    public static class Application
    {
        static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "sc01game");
        public static bool quitRequested { get; set; }
        public static void Quit() => quitRequested = true;
        public static string persistentDataPath => dataPath;
        public static void SetPersistentDataPath(string path) => dataPath = path;
        public static RuntimePlatform platform => RuntimePlatform.WindowsPlayer;
        /// <summary>
        /// Always English in this stub, unlike Unity, which reports the device's language, so the
        /// text files are always read from xml/English/.
        /// </summary>
        public static SystemLanguage systemLanguage => SystemLanguage.English;
    }

    public static class Time
    {
        public static float time => (float)PlayerLoop.timeD;
        public static float deltaTime { get; internal set; }
        public static int frameCount => PlayerLoop.frame;
    }

    public static class Debug
    {
        static void Write(string level, object message) => Console.Error.WriteLine(level + (message?.ToString() ?? "Null"));
        public static void Log(object message) => Write("", message);
        public static void LogWarning(object message) => Write("Warning: ", message);
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogException(Exception exception) => Write("Exception: ", exception);
    }

    public class TextAsset : Object
    {
        public string text { get; private set; } = "";
        internal static TextAsset FromFile(string file) => new TextAsset { text = File.ReadAllText(file) };
    }

    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();
        static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();

        // Host-facing: an object Load returns for that path (e.g. a prefab GameObject the host built).
        public static void Register(string path, Object asset) => registered[path] = asset;

        public static T Load<T>(string path) where T : Object
        {
            var type = typeof(T);
            if (registered.TryGetValue(path, out var reg) && !Object.IsNull(reg) && reg is T found) return found;
            string leaf = path.Substring(path.LastIndexOf('/') + 1);
            if (type == typeof(TextAsset))
            {
                foreach (var ext in new[] { ".xml", ".txt", ".bytes" })
                {
                    var f = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
                    if (File.Exists(f)) { var t = TextAsset.FromFile(f); t.name = leaf; return (T)(Object)t; }
                }
                return null;
            }
            if (cache.TryGetValue((path, type), out var o) && !Object.IsNull(o)) return (T)o;
            Object made = null;
            // A Sprite or AudioClip is made for any path, so these never come back null here,
            // unlike Unity, which returns null when no asset is at the path.
            if (type == typeof(Sprite)) made = Sprite.Create(leaf);
            else if (type == typeof(AudioClip)) made = new AudioClip { name = leaf };
            if (made != null) cache[(path, type)] = made;
            return (T)made;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1024×768 in this stub, unlike Unity, which reports the real screen; fullScreen
        /// only keeps the value set.
        /// </summary>
        public static int width => 1024;
        public static int height => 768;
        public static bool fullScreen { get; set; }
    }
}
