// Stand-in for Unity's SceneManager (UnityEngine.SceneManagement) and the UnityEngine.UI namespace: not Unity; scenes are built in code by builders the host registers.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string n) { name = n; }
        public string name { get; }
    }

    public static class SceneManager
    {
        internal static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static string activeName = "", pendingLoad;

        public static void RegisterScene(string name, Action build) => builders[name] = build;
        // Carried out at the end of the frame.
        public static void LoadScene(string sceneName) => pendingLoad = sceneName;
        public static void LoadSceneNow(string sceneName) => PlayerLoop.LoadSceneNow(sceneName);
        public static Scene GetActiveScene() => new Scene(activeName);
    }
}

namespace UnityEngine.UI
{
    internal static class Placeholder { }
}
