using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// One play of the game, as the Unity player runs it: a clean start (engine and game statics),
/// the persistent objects, the first scene, then one command a line. The program and the tests
/// drive the game through this class alike.
/// </summary>
public class GameSession
{
    /// <summary>Frames run after the first scene loads, before the first command.</summary>
    public const int WarmUpFrames = 5;

    /// <summary>True once the game asked to quit or `quit` was given.</summary>
    public bool Ended { get; private set; }

    bool quitSent;

    GameSession() { }

    public static IReadOnlyList<string> SceneNames { get { return Scenes.Names; } }

    /// <summary>
    /// Starts a fresh play: everything from an earlier session in this process is gone (engine
    /// state, and the game's statics back to their initial values, as a domain reload does).
    /// dataDir null keeps the engine's default save folder; scene is one of SceneNames.
    /// </summary>
    public static GameSession Start(string dataDir, int? seed = null, string scene = "main_menu")
    {
        PlayerLoop.Reset();
        DomainReload.ResetStatics(typeof(sc01_control_class).Assembly);
        if (dataDir != null) Application.SetPersistentDataPath(dataDir);
        if (seed.HasValue) UnityEngine.Random.InitState(seed.Value);

        Scenes.RegisterAll();
        Persistent.Build();
        PlayerLoop.LoadSceneNow(scene);
        for (int i = 0; i < WarmUpFrames; i++) PlayerLoop.Step();
        return new GameSession();
    }

    /// <summary>Runs one command line; returns what it prints ("" when nothing).</summary>
    public string Execute(string commandLine)
    {
        string[] parts = (commandLine ?? "").Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return "";
        string cmd = parts[0].ToLowerInvariant();
        string result;
        switch (cmd)
        {
            case "click": result = parts.Length >= 2 ? Click(string.Join(" ", parts.Skip(1))) : "error: usage: click NAME"; break;
            case "clickat": result = WithPoint(parts, ClickAt, "clickat X Y"); break;
            case "move": result = WithPoint(parts, Move, "move X Y"); break;
            case "key": result = parts.Length == 2 ? Key(parts[1]) : "error: usage: key NAME"; break;
            case "wait": result = Wait(parts); break;
            case "screen": result = Screen(); break;
            case "scene": result = SceneManager.GetActiveScene().name; break;
            case "quit": End(); result = ""; break;
            default: result = "error: unknown command '" + parts[0] + "'"; break;
        }
        if (Application.quitRequested) End();
        return result;
    }

    /// <summary>
    /// The player quits: OnApplicationQuit to every active object (the manager saves there), once.
    /// Called by `quit`, when the game asked to quit, and by the program when input ends.
    /// </summary>
    public void End()
    {
        if (quitSent) return;
        quitSent = true;
        Ended = true;
        foreach (GameObject go in PlayerLoop.AllGameObjects)
            if (go.activeInHierarchy) go.SendMessage("OnApplicationQuit", SendMessageOptions.DontRequireReceiver);
    }

    // ---- commands

    string Click(string name)
    {
        GameObject target = null;
        foreach (GameObject go in PlayerLoop.AllGameObjects)
        {
            if (go.name != name || !go.activeInHierarchy) continue;
            if (target == null) target = go;
            Collider2D c = go.GetComponent<Collider2D>();
            if (c != null && c.enabled) { target = go; break; }
        }
        if (target == null) return "error: no active object '" + name + "'";

        Collider2D col = target.GetComponent<Collider2D>();
        Vector3 world = col != null ? col.bounds.center : target.transform.position;
        Camera cam = CameraForLayer(target.layer);
        if (cam == null) return "error: no camera draws '" + name + "'";
        Press(cam.WorldToScreenPoint(world));
        return "";
    }

    string ClickAt(float x, float y)
    {
        Camera cam = Camera.main;
        if (cam == null) return "error: no main camera";
        Press(cam.WorldToScreenPoint(new Vector3(x, y, 0f)));
        return "";
    }

    string Move(float x, float y)
    {
        Camera cam = Camera.main;
        if (cam == null) return "error: no main camera";
        Input.SetMousePosition(cam.WorldToScreenPoint(new Vector3(x, y, 0f)));
        for (int i = 0; i < 3; i++) PlayerLoop.Step();
        return "";
    }

    string Key(string name)
    {
        KeyCode key;
        if (!Enum.TryParse(name, true, out key) || int.TryParse(name, out _)) return "error: unknown key '" + name + "'";
        Input.SetKey(key, true);
        PlayerLoop.Step();
        Input.SetKey(key, false);
        PlayerLoop.Step();
        return "";
    }

    string Wait(string[] parts)
    {
        float s;
        if (parts.Length != 2 || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out s) || s < 0f)
            return "error: usage: wait SECONDS";
        PlayerLoop.Run(s);
        return "";
    }

    /// <summary>Every active object that draws something, top to bottom, then left to right.</summary>
    string Screen()
    {
        var lines = new List<(float x, float y, string line)>();
        foreach (GameObject go in PlayerLoop.AllGameObjects)
        {
            if (!go.activeInHierarchy) continue;
            Vector3 p = go.transform.position;
            SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
            if (sr != null && sr.enabled && sr.sprite != null)
                lines.Add((p.x, p.y, Line(go.name, p, sr.sprite.name, sr.color.a)));
            TextMesh tm = go.GetComponent<TextMesh>();
            MeshRenderer mr = go.GetComponent<MeshRenderer>();
            if (tm != null && !string.IsNullOrEmpty(tm.text) && (mr == null || mr.enabled))
            {
                float a = mr != null ? mr.material.color.a : 1f;
                lines.Add((p.x, p.y, Line(go.name, p, Quote(tm.text), a)));
            }
        }
        // OrderBy is stable: equal places keep creation order.
        var sorted = lines.OrderByDescending(l => Math.Round(l.y, 2)).ThenBy(l => Math.Round(l.x, 2)).Select(l => l.line);
        return string.Join("\n", sorted);
    }

    // ---- helpers

    static string Line(string name, Vector3 p, string what, float alpha)
    {
        return string.Format(CultureInfo.InvariantCulture, "{0} {1:0.00} {2:0.00} {3} {4:0.00}", name, Round(p.x), Round(p.y), what, Round(alpha));
    }

    /// <summary>Two decimals, without a "-0.00".</summary>
    static double Round(float v)
    {
        return Math.Round(v, 2) + 0.0;
    }

    static string Quote(string text)
    {
        return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
    }

    static string WithPoint(string[] parts, Func<float, float, string> action, string usage)
    {
        float x, y;
        if (parts.Length != 3
            || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            || !float.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
            return "error: usage: " + usage;
        return action(x, y);
    }

    /// <summary>The camera that renders a layer: the highest-depth active camera whose culling mask has it.</summary>
    static Camera CameraForLayer(int layer)
    {
        return Camera.allCameras.Where(c => (c.cullingMask & (1 << layer)) != 0).OrderByDescending(c => c.depth).FirstOrDefault();
    }

    /// <summary>Mouse to a screen point, press button 0, release: the engine's hit test decides who gets it.</summary>
    static void Press(Vector3 screen)
    {
        Input.SetMousePosition(screen);
        PlayerLoop.Step();
        Input.SetMouseButton(0, true);
        PlayerLoop.Step();
        Input.SetMouseButton(0, false);
        PlayerLoop.Step();
    }
}
