/*
 * Maps each scene name to the static method that lays it out. RegisterAll hands every pair to
 * SceneManager, and Names copies the same keys into a list once, when the class is first used, so
 * adding a scene takes one dictionary entry.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;

/// <summary>The scenes the start knows, each with the builder that lays it out.</summary>
static class Scenes
{
    static readonly Dictionary<string, System.Action> builders = new Dictionary<string, System.Action>
    {
        { "main_menu", MainMenuScene.Build },
        { "level_menu", LevelMenuScenes.BuildNormal },
        { "level_menu_hard", LevelMenuScenes.BuildHard },
        { "level_menu_move", LevelMenuScenes.BuildMove },
        { "scene01", Scene01.Build },
        { "trail_demo", TrailDemoScene.Build },
    };

    public static readonly IReadOnlyList<string> Names = new List<string>(builders.Keys);

    public static void RegisterAll()
    {
        foreach (var pair in builders) SceneManager.RegisterScene(pair.Key, pair.Value);
    }
}
