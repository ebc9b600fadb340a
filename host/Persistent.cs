using UnityEngine;

/// <summary>
/// What the game keeps across scenes, built once before the first scene and kept with
/// DontDestroyOnLoad: the manager, the menu camera and the options sub-menu with its four controls
/// (in MainMenuGlobClass.ListOptions) and its close control, the interface camera, the
/// title-effect objects (sweep and frame), the dialog text object, and the end_of_minigame prefab
/// (registered with Resources).
/// Cameras by depth: scene camera 0 (all layers but Interface), interface camera 1, menu camera 2
/// (both Interface only), so the menus draw over a scene and the menu camera hit-tests first.
/// </summary>
static class Persistent
{
    public static void Build()
    {
        Make.ForgetSprites();
        Layers.Define();
        TagManager.AddTag("Minigame_fishka");

        // The manager reads the save when made (the data folder is set by now).
        ManagerGlobaLFunc manager = ManagerGlobaLFunc.Instance;

        using (PlayerLoop.DeferAwake())
        {
            Camera interfaceCamera = Make.Camera("interface_camera", 1f, 1 << Layers.Interface);
            Keep(interfaceCamera.gameObject);
            ManagerGlobaLFunc.PInterfaceCamera = interfaceCamera;

            Camera menuCamera = Make.Camera("menu_camera", 2f, 1 << Layers.Interface);
            Keep(menuCamera.gameObject);
            ManagerGlobaLFunc.PMenuCamera = menuCamera;

            BuildOptionsSubMenu();
            BuildTitleEffects();
            BuildEndOfMinigamePrefab();
        }
    }

    /// <summary>
    /// The options sub-menu: a panel (inactive until opened) with the four controls. They are in
    /// ListOptions, where btn_options_control and sc01_trigger_menu_class find them.
    /// </summary>
    static void BuildOptionsSubMenu()
    {
        GameObject root = Make.Go("options_submenu_mm", 0f, -0.3f, 60f, null, false);
        root.layer = Layers.Interface;
        Make.Sprite(root, "submenu_bg", 2.8f, 3.2f);
        Keep(root);
        MainMenuGlobClass.PSubMenuOptionsObj = root;

        MainMenuGlobClass.ListOptions.Clear();
        MainMenuGlobClass.ListOptions.Add(Control<btn_sound_mute>("sound_mute_mm_opt", root, 0.75f, "opt_sound_on"));
        MainMenuGlobClass.ListOptions.Add(Control<btn_music_mute>("music_mute_mm_opt", root, 0.15f, "opt_music_on"));
        MainMenuGlobClass.ListOptions.Add(Control<btn_ambient_mute>("ambient_mute_mm_opt", root, -0.45f, "opt_ambient_on"));
        MainMenuGlobClass.ListOptions.Add(Control<btn_fullscreen_contol>("fullscreen_control_mm_opt", root, -1.05f, "opt_fullscreen_off"));

        // Close control, top right of the panel (not an option: not in ListOptions).
        GameObject close = Make.Go("close_mm_opt", 1.15f, 1.05f, 55f, root);
        Make.Sprite(close, "opt_close", 0.4f, 0.4f);
        Make.Box(close, 0.4f, 0.4f);
        close.AddComponent<btn_close_opt_menu>();
    }

    static GameObject Control<T>(string name, GameObject root, float y, string sprite) where T : Component
    {
        GameObject go = Make.Go(name, 0f, y, 55f, root);
        Make.Sprite(go, sprite, 2f, 0.45f);
        Make.Box(go, 2f, 0.45f);
        go.AddComponent<T>();
        return go;
    }

    /// <summary>
    /// Tooltip parts: the sweep and the frame register themselves with ManagerDialog in their Start
    /// and hide; the title text object is ManagerDialog's.
    /// </summary>
    static void BuildTitleEffects()
    {
        GameObject text = Make.Go("title_text_effect", 0f, 0f, 20f, null, false);
        text.layer = Layers.Interface;
        Make.Text(text);
        text.GetComponent<MeshRenderer>().sortingLayerName = "Interface";
        Keep(text);
        ManagerDialog.PTextStringEffectObj = text;

        GameObject begunok = Make.Go("eff_begunok", 0f, 0f, 19f);
        begunok.layer = Layers.Interface;
        Make.Sprite(begunok, "eff_begunok", 0.3f, 0.4f).sortingLayerName = "Interface";
        Animator sweep = Make.Animator(begunok);
        Make.Clip(sweep, "F_start_disappear", 0.3f, "OnEndDisappear");
        begunok.AddComponent<eff_begunok_class>();
        Keep(begunok);

        GameObject frame = Make.Go("frame_title_effect", 0f, 0f, 21f);
        frame.layer = Layers.Interface;
        Make.Sprite(frame, "frame_title", 3f, 0.5f).sortingLayerName = "Interface";
        Animator frameAnim = Make.Animator(frame);
        Make.Clip(frameAnim, "F_start_disappear", 0.3f, "OnEndDisappear");
        frame.AddComponent<frame_title_effect_class>();
        Keep(frame);
    }

    /// <summary>
    /// The celebration ManagerDialog.ShowEndOfMinigameWithEffect instantiates: end_of_minigame_class
    /// with its five children in order (trail ray, particle ray, fireworks, steam, backdrop).
    /// Kept inactive as a prefab.
    /// </summary>
    static void BuildEndOfMinigamePrefab()
    {
        GameObject prefab = Make.Go("end_of_minigame", -1.7f, 1.5f, 50f, null, false);
        Make.Sprite(prefab, "end_of_minigame_star", 0.5f, 0.5f);
        prefab.AddComponent<end_of_minigame_class>();

        GameObject trail = Make.Go("trail_ray", -1.7f, 1.5f, 50f, prefab, false);
        Make.Sprite(trail, "trail_ray", 0.3f, 1.2f);
        GameObject particles = Make.Go("particle_ray", -1.7f, 1.5f, 50f, prefab, false);
        particles.AddComponent<ParticleSystem>();
        GameObject fireworks = Make.Go("fireworks", -1.7f, 1.5f, 50f, prefab, false);
        fireworks.AddComponent<ParticleSystem>();
        GameObject steam = Make.Go("steam", -1.7f, 1.5f, 52f, prefab);
        steam.AddComponent<ParticleSystem>();
        GameObject backdrop = Make.Go("bg_end_of_minigame", -1.7f, 1.5f, 60f, prefab);
        Make.Sprite(backdrop, "bg_end_of_minigame", 1f, 1f);

        Keep(prefab);
        Resources.Register("end_of_minigame", prefab);
    }

    static void Keep(GameObject go)
    {
        Object.DontDestroyOnLoad(go);
    }
}
