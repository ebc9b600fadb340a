using UnityEngine;

/// <summary>
/// main_menu: the six buttons of the first commit, each with its control class,
/// buttonfont_chang_img_behav (caption, looks, forwards the mouse to mOnMouse*), button_scale_behav,
/// a SpriteRenderer and a BoxCollider2D; the Profile, Credits and Achievement buttons (no class of
/// their own; btn_extra_mm_control holds their links of the show/hide chain) with their Animators;
/// the difficulty sub-menu, whose choices must be active when the buttons' Awakes run (their Start
/// hides them); the registrations in MainMenuGlobClass. Left column: Normal (btn_normal_control,
/// the entry the first commit lacks), Hard, Move, More/Less; right column: the buttons More reveals:
/// Profile, Options, Credits, Achievement, Difficulty, Exit. Those are active at load so their Start
/// builds the caption, and hidden after it (HiddenAfterStart).
/// </summary>
static class MainMenuScene
{
    const float W = 2.2f, H = 0.55f;
    const float LeftX = -2.6f, RightX = 2.6f;

    /// <summary>Y of each button row, top down (the left column uses the first four).</summary>
    static readonly float[] RowY = { 1.8f, 1.1f, 0.4f, -0.3f, -1.0f, -1.7f };

    public static void Build()
    {
        Make.MainCamera();

        GameObject background = Make.Go("background_mm", 0f, 0f, 100f);
        Make.Sprite(background, "main_menu_background", 10.24f, 7.68f);
        background.AddComponent<background_menu_mg_class>();

        BuildDifficultSubMenu();

        Button<btn_normal_control>("btn_normal_mm", LeftX, RowY[0]);
        Button<btn_hard_control>("btn_hard_mm", LeftX, RowY[1]);
        Button<btn_move_control>("btn_move_mm", LeftX, RowY[2]);
        GameObject moreLess = Button<btn_moreless_control>("btn_moreless_mm", LeftX, RowY[3]);
        Animator moreLessAnim = Make.Animator(moreLess);
        Make.Clip(moreLessAnim, "F_start_change_title",
            0.05f, "On1_5_DisappearTitle", 0.10f, "On2_5_DisappearTitle", 0.15f, "On3_5_DisappearTitle",
            0.20f, "On4_5_DisappearTitle", 0.25f, "OnEndDisappearTitle",
            0.30f, "On1_5_AppearTitle", 0.35f, "On2_5_AppearTitle", 0.40f, "On3_5_AppearTitle",
            0.45f, "On4_5_AppearTitle", 0.50f, "On5_5_AppearTitle");

        GameObject profile = PlainButton("btn_profile_mm", RowY[0], "Profile");
        GameObject options = Button<btn_options_control>("btn_options_mm", RightX, RowY[1]);
        GameObject credits = PlainButton("btn_credits_mm", RowY[2], "Credits");
        GameObject achievement = PlainButton("btn_achievement_mm", RowY[3], "Achievements");
        GameObject difficult = Button<btn_difficult_control>("btn_difficult_mm", RightX, RowY[4]);
        GameObject exit = Button<btn_exit_control>("btn_exit_mm", RightX, RowY[5]);

        MainMenuGlobClass.PBtnProfileObj = profile;
        MainMenuGlobClass.PBtnOptionsObj = options;
        MainMenuGlobClass.PBtnCreditsObj = credits;
        MainMenuGlobClass.PBtnExitObj = exit;
        MainMenuGlobClass.PAnimatorBtnProfileObj = AppearDisappear(profile, false);
        MainMenuGlobClass.PAnimatorBtnOptionsObj = AppearDisappear(options, true);
        MainMenuGlobClass.PAnimatorBtnCreditsObj = AppearDisappear(credits, false);
        MainMenuGlobClass.PAnimatorBtnAchievementObj = AppearDisappear(achievement, false);
        MainMenuGlobClass.PAnimatorBtnDifficultObj = AppearDisappear(difficult, true);
        MainMenuGlobClass.PAnimatorBtnExitObj = AppearDisappear(exit, true);

        // The chain's links of the three class-less buttons (btn_extra_mm_control).
        Make.Set(profile.GetComponent<btn_extra_mm_control>(), "NextAppearObj", difficult);
        Make.Set(credits.GetComponent<btn_extra_mm_control>(), "NextAppearObj", achievement);
        Make.Set(credits.GetComponent<btn_extra_mm_control>(), "NextDisappearAnimator", MainMenuGlobClass.PAnimatorBtnOptionsObj);
        Make.Set(achievement.GetComponent<btn_extra_mm_control>(), "NextDisappearAnimator", MainMenuGlobClass.PAnimatorBtnCreditsObj);

        foreach (GameObject hidden in new[] { profile, options, credits, achievement, difficult, exit })
            hidden.AddComponent<HiddenAfterStart>();
    }

    /// <summary>
    /// A main-menu button as the game's buttons are made: control class, look and caption,
    /// hover scale, sprite, collider.
    /// </summary>
    public static GameObject Button<T>(string name, float x, float y) where T : MonoBehaviour
    {
        GameObject go = Make.Go(name, x, y, 90f);
        Make.Sprite(go, "mm_empty_btn", W, H);
        Make.Box(go, W, H);
        T control = go.AddComponent<T>();
        Make.Set(control, "SpriteNorm", Make.Sp("mm_empty_btn", W, H));
        Make.Set(control, "SpriteHover", Make.Sp("mm_empty_btn_h", W, H));
        Make.Set(control, "SpritePressed", Make.Sp("mm_empty_btn_d", W, H));
        Make.Set(control, "SpriteInActive", Make.Sp("mm_empty_btn_i", W, H));
        go.AddComponent<buttonfont_chang_img_behav>();
        go.AddComponent<button_scale_behav>();
        return go;
    }

    /// <summary>Profile, Credits, Achievement: a sprite, a collider, a caption object and the chain's
    /// links (btn_extra_mm_control); no class of their own.</summary>
    static GameObject PlainButton(string name, float y, string caption)
    {
        GameObject go = Make.Go(name, RightX, y, 90f);
        Make.Sprite(go, "mm_empty_btn", W, H);
        Make.Box(go, W, H);
        GameObject title = Make.Go(name + "_title", RightX, y, 89.9f, go);
        Make.Text(title, caption);
        go.AddComponent<btn_extra_mm_control>();
        return go;
    }

    /// <summary>
    /// The appear / disappear clips of the revealed buttons (Animators disabled until the code
    /// enables them), with the half-way and end events their classes receive; the class-less
    /// buttons' btn_extra_mm_control has no OnEndAppear, so their appear clip does not send it.
    /// </summary>
    static Animator AppearDisappear(GameObject go, bool endAppearEvent)
    {
        Animator a = Make.Animator(go, false);
        if (endAppearEvent)
            Make.Clip(a, "F_start_appear", 0.25f, "OnHalfEndAppear", 0.5f, "OnEndAppear");
        else
            Make.Clip(a, "F_start_appear", 0.25f, "OnHalfEndAppear");
        Make.Clip(a, "F_start_disappear", 0.25f, "OnHalfEndDisappear", 0.5f, "OnEndDisappear");
        return a;
    }

    /// <summary>
    /// The difficulty sub-menu: its root and the three choices, active at load (the Awakes of
    /// btn_difficult_control, btn_hard_control and btn_move_control find the choices by name);
    /// the choices' Start hides them and the root. Drawn and hit-tested by the menu camera.
    /// </summary>
    static void BuildDifficultSubMenu()
    {
        GameObject root = Make.Go("difficult_submenu_mm", 0f, -0.3f, 60f);
        root.layer = Layers.Interface;
        Make.Sprite(root, "submenu_bg", 2.8f, 3.2f);
        MainMenuGlobClass.PSubMenuDifficultObj = root;
        Choice<btn_light_mm_diffclt>("btn_light_mode_mm_diffclt", root, 0.6f, "diffclt_light_off");
        Choice<btn_normal_mm_diffclt>("btn_normal_mode_mm_diffclt", root, 0f, "diffclt_normal_on");
        Choice<btn_hard_mm_diffclt>("btn_hard_mode_mm_diffclt", root, -0.6f, "diffclt_hard_off");
    }

    static void Choice<T>(string name, GameObject root, float y, string sprite) where T : Component
    {
        GameObject go = Make.Go(name, 0f, -0.3f + y, 55f, root);
        Make.Sprite(go, sprite, 2f, 0.45f);
        Make.Box(go, 2f, 0.45f);
        go.AddComponent<T>();
    }
}

/// <summary>
/// Hides a main-menu button once its Start has built its caption: the buttons More reveals are in
/// the scene active, and hidden from the first frame on (their appear animation shows them).
/// </summary>
public class HiddenAfterStart : MonoBehaviour
{
    void Start()
    {
        gameObject.SetActive(false);
    }
}
