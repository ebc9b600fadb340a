/*
 * Builds the scene01 minigame in one pass. Build makes the camera and background first, then the
 * controller object, and wires each later object either into a public field of the controller or
 * into a component that points back at it through ObjCtrlMinigame or control_obj. Some instances
 * are made once and handed to several owners: one effect object, one pair of beam templates, one
 * timer hand. The helpers Molniya, Overlay, StripLock and HelpRow each make one object of a
 * repeated kind and return it for the caller to store. Order matters wherever an object is passed
 * on: control, effect, both beams, c.next_normal and c.strelka are created before the components
 * that receive them.
 */
using UnityEngine;

/// <summary>
/// scene01, the minigame: the controller with every public field, the piece templates,
/// the triggers, the help panel, the effect objects and the three level-init objects.
/// Board: 13 x 16 cells, x -3..3, y 2.4..-2.4 at z 185 (side strips z 183); things in front of the
/// pieces have a smaller z. Templates the code clones while active are parked off the view.
/// </summary>
static class Scene01
{
    /// <summary>
    /// Indices 0 to 6 feed sprite_1 to sprite_7 in that order, and both piece templates are drawn
    /// with Colours[0].
    /// </summary>
    static readonly string[] Colours = { "yellow", "green", "red", "blue", "purple", "white", "orange" };
    /// <summary>
    /// 20 units lies far outside the board (x -3.2..3.2) and the 10.24 x 7.68 background. The
    /// templates are spread over the four corners (±20, ±20).
    /// </summary>
    const float Park = 20f; // off-view parking place for active templates

    public static void Build()
    {
        Make.MainCamera();

        // At z 195 it lies behind everything else, including the board at 185 and the decorations
        // at 190. Most other positions fall within its x ±5.12, y ±3.84.
        GameObject background = Make.Go("sc01_background", 0f, 0f, 195f);
        Make.Sprite(background, "sc01_background", 10.24f, 7.68f);

        GameObject control = Make.Go("sc01_control", 0f, 0f, 0f);
        // Made before anything that needs it. Every component below that takes ObjCtrlMinigame or
        // control_obj is handed this object, and c receives the templates and markers.
        sc01_control_class c = control.AddComponent<sc01_control_class>();

        // Effects and level data.
        GameObject effect = Make.Go("effect_obj", 0f, 0f, 0f);
        // This single effect object is shared: the controller, the board piece template and the
        // side piece template all get the same instance.
        effect.AddComponent<control_effect_clearit3_class>();
        c.effect_obj = effect;
        c.init_obj = Make.Go("init_obj", 0f, 0f, 0f);
        // Each init component points back at the controller while the controller holds each init
        // object, so the link runs both ways.
        c.init_obj.AddComponent<sc01_init_class>().ObjCtrlMinigame = control;
        c.init_hard_obj = Make.Go("init_hard_obj", 0f, 0f, 0f);
        c.init_hard_obj.AddComponent<sc01_init_hard_class>().ObjCtrlMinigame = control;
        c.init_move_obj = Make.Go("init_move_obj", 0f, 0f, 0f);
        c.init_move_obj.AddComponent<sc01_init_move_class>().ObjCtrlMinigame = control;

        // Sprites.
        c.sprite_1 = Make.Sp(Colours[0]);
        c.sprite_2 = Make.Sp(Colours[1]);
        c.sprite_3 = Make.Sp(Colours[2]);
        c.sprite_4 = Make.Sp(Colours[3]);
        c.sprite_5 = Make.Sp(Colours[4]);
        c.sprite_6 = Make.Sp(Colours[5]);
        c.sprite_7 = Make.Sp(Colours[6]);
        c.kirpich = Make.Sp("brick");
        c.grib_sprite = Make.Sp("grib");
        c.kill_5 = Make.Sp("kill_5");
        c.kill_1 = Make.Sp("kill_1");
        c.bomba_sprite = Make.Sp("bomba");
        c.molniya_sprite = Make.Sp("molniya");
        // Both are 0.8 x 0.6, the size of the arrow sprite and the trigger_next box, so swapping
        // them keeps the arrow's size. next_normal is also handed to the trigger as reset_normal.
        c.next_gray = Make.Sp("next_gray", 0.8f, 0.6f);
        c.next_normal = Make.Sp("next_normal", 0.8f, 0.6f);

        // Beams of the mushroom and the seedling: active templates, off the board.
        GameObject svet = Make.Go("svet_temp", Park, Park, 180f);
        Make.Sprite(svet, "svet", 0.2f, 0.6f);
        // The beams are made before the pieces and pickups because those receive them by
        // reference: svet goes to both piece templates and to grib, and svetRed goes to both piece
        // templates and to rassada.
        svet.AddComponent<sc01_svet_class>().ObjCtrlMinigame = control;
        GameObject svetRed = Make.Go("svet_red_temp", Park, Park, 180f);
        Make.Sprite(svetRed, "svet_red", 0.2f, 0.6f);
        svetRed.AddComponent<sc01_svet_red_class>().ObjCtrlMinigame = control;

        // Board piece: trigger collider and kinematic body so pickups report OnTriggerEnter2D.
        GameObject fishka = Make.Go("fishka", -Park, Park, 185f);
        Make.Sprite(fishka, Colours[0]);
        sc01_fishka_main_class main = fishka.AddComponent<sc01_fishka_main_class>();
        main.ObjCtrlMinigame = control;
        main.effect_obj = effect;
        main.svet_temp = svet;
        main.svet_red_temp = svetRed;
        fishka.AddComponent<fishka_trail_control_class>();
        fishka.AddComponent<Trail2D.SpriteTrail>();
        // Cells are 0.4 apart (16 columns over x -3..3, 13 rows over y 2.4..-2.4). A 0.19 radius
        // gives a 0.38 circle, so pieces in neighbouring cells never overlap.
        Make.Circle(fishka, 0.19f, true);
        fishka.AddComponent<Rigidbody2D>().isKinematic = true;
        c.fishka_temp = fishka;

        // Side piece: no collider (the code gives the inner ones theirs).
        GameObject side = Make.Go("fishka_side", -Park, -Park, 183f);
        Make.Sprite(side, Colours[0]);
        sc01_fishka_side_class sideClass = side.AddComponent<sc01_fishka_side_class>();
        sideClass.ObjCtrlMinigame = control;
        sideClass.effect_obj = effect;
        sideClass.svet_temp = svet;
        sideClass.svet_red_temp = svetRed;
        // At z 183 the side template is drawn in front of board pieces at 185.
        c.fishka_side_temp = side;

        // Pickups: active, off the board, untagged (their clones get Minigame_fishka).
        GameObject grib = Make.Go("grib", Park, -Park, 185f);
        Make.Sprite(grib, "grib");
        grib.AddComponent<sc01_grib_class>().ObjCtrlMinigame = control;
        grib.GetComponent<sc01_grib_class>().svet_temp = svet;
        // The pickup uses the same 0.19 trigger circle as the board piece, so a piece and a pickup
        // in one cell overlap fully.
        Make.Circle(grib, 0.19f, true);
        c.grib_temp = grib;

        GameObject rassada = Make.Go("rassada", Park, -Park, 185f);
        Make.Sprite(rassada, "rassada");
        sc01_rassada_class rassadaClass = rassada.AddComponent<sc01_rassada_class>();
        rassadaClass.ObjCtrlMinigame = control;
        rassadaClass.svet_red_temp = svetRed;
        Make.Circle(rassada, 0.19f, true);
        c.rassada_temp = rassada;

        GameObject change = Make.Go("change", Park, Park, 185f);
        Make.Sprite(change, "change");
        change.AddComponent<sc01_change_class>().ObjCtrlMinigame = control;
        Make.Circle(change, 0.19f, true);
        c.change_temp = change;

        // Markers the code moves onto the board and back to (8.5, -0.72).
        c.bomba_temp = Make.Go("bomba", 8.5f, -0.72f, 184f);
        Make.Sprite(c.bomba_temp, "bomba");
        c.color_kill_temp = Make.Go("color_kill", 8.5f, -0.72f, 184f);
        Make.Sprite(c.color_kill_temp, "kill_5");

        // Effects cloned by the code.
        c.crash_temp = Make.Go("crash", Park, Park, 184f, null, false);
        Make.Sprite(c.crash_temp, "crash");
        c.vzryv_temp = Make.Go("vzryv", Park, Park, 180f);
        // 1.2 x 1.2 equals a 3 x 3 block of 0.4 cells.
        Make.Sprite(c.vzryv_temp, "vzryv_01", 1.2f, 1.2f);
        sc01_vzryv_anim_class vzryv = c.vzryv_temp.AddComponent<sc01_vzryv_anim_class>();
        vzryv.flag = 0;
        Make.Frames(vzryv, "vzryv", 16);
        // molniya_ver is one 0.4 column by the board's full 5.2 height (13 rows), and molniya_hor
        // is one 0.4 row across the full 6.4 width (16 columns). The glows below share these sizes
        // but sit at z 188 behind the pieces, while the molniya templates at 180 are in front of
        // them.
        c.molniya_ver_temp = Molniya("molniya_ver", 0.4f, 5.2f);
        c.molniya_hor_temp = Molniya("molniya_hor", 6.4f, 0.4f);
        c.glow_ver = Make.Go("glow_ver", 0f, 0f, 188f, null, false);
        Make.Sprite(c.glow_ver, "glow_ver", 0.4f, 5.2f);
        c.glow_hor = Make.Go("glow_hor", 0f, 0f, 188f, null, false);
        Make.Sprite(c.glow_hor, "glow_hor", 6.4f, 0.4f);

        // The four overlays cover the board until the reveal.
        c.overlay_1 = Overlay("overlay_1", -1.6f, 1.3f);
        c.overlay_2 = Overlay("overlay_2", 1.6f, 1.3f);
        c.overlay_3 = Overlay("overlay_3", -1.6f, -1.3f);
        c.overlay_4 = Overlay("overlay_4", 1.6f, -1.3f);

        // Level banner with its caption and number.
        c.info_begin = Make.Go("info_begin", 0f, 0f, 100f, null, false);
        Make.Sprite(c.info_begin, "info_begin", 4f, 1.2f);
        // The caption and number are children of the inactive banner, so activating or
        // deactivating info_begin shows or hides all three together.
        c.text_level_begin = Make.Go("text_level_begin", -0.4f, 0f, 99f, c.info_begin);
        Make.Text(c.text_level_begin);
        c.digit_level_begin = Make.Go("digit_level_begin", 1.0f, 0f, 99f, c.info_begin);
        Make.Text(c.digit_level_begin);

        // Counters on the right.
        c.digit_to_next = Make.Go("digit_to_next", 4.75f, -2.2f, 150f);
        Make.Text(c.digit_to_next);
        c.digit_ostalos = Make.Go("digit_ostalos", 4.75f, 0.6f, 150f);
        Make.Text(c.digit_ostalos);
        c.digit_lose = Make.Go("digit_lose", 4.75f, 0.2f, 150f);
        Make.Text(c.digit_lose);

        // Next-level arrow: the trigger (collider) over the arrow sprite it changes.
        c.strelka_next = Make.Go("strelka_next", 4.75f, -2.8f, 160f);
        Make.Sprite(c.strelka_next, "next_gray", 0.8f, 0.6f);
        // The trigger sits at the arrow's position and size but in front of it (z 150 against
        // 160), so the area it covers is exactly the arrow's.
        c.trigger_next = Make.Go("trigger_next", 4.75f, -2.8f, 150f);
        Make.Box(c.trigger_next, 0.8f, 0.6f);
        sc01_trigger_next_class next = c.trigger_next.AddComponent<sc01_trigger_next_class>();
        next.ObjCtrlMinigame = control;
        next.strelka = c.strelka_next;
        // reset_push and reset_glow are made fresh here, while reset_normal reuses the
        // controller's next_normal instance.
        next.reset_push = Make.Sp("next_push", 0.8f, 0.6f);
        next.reset_glow = Make.Sp("next_glow", 0.8f, 0.6f);
        next.reset_normal = c.next_normal;

        // Move mode: timer hand, gear, lever and counter (hidden by the code in modes 0 and 1).
        c.rychag_fon = Make.Go("rychag_fon", 4.75f, 1.6f, 170f);
        Make.Sprite(c.rychag_fon, "rychag_fon", 0.9f, 1.4f);
        c.schetchik = Make.Go("schetchik", 4.75f, 0.4f, 170f);
        Make.Sprite(c.schetchik, "schetchik", 0.9f, 0.9f);
        c.shesterenka = Make.Go("shesterenka", 4.75f, 1.2f, 168f);
        Make.Sprite(c.shesterenka, "shesterenka", 0.5f, 0.5f);
        c.shesterenka.AddComponent<sc01_shesterenka_class>();
        c.strelka = Make.Go("strelka", 4.75f, 2.0f, 165f);
        Make.Sprite(c.strelka, "strelka", 0.1f, 0.6f);
        // The help button and the close-help button later receive this same hand through
        // c.strelka, which is why it is built before them.
        sc01_strelka_class hand = c.strelka.AddComponent<sc01_strelka_class>();
        hand.control_obj = control;
        hand.shesterenka = c.shesterenka;

        // Shooting: the surface over exactly the board, locks over the strips, crosshair lines,
        // the shot counter; all shown by the code.
        c.trigger_shoot = Make.Go("trigger_shoot", 0f, 0f, 150f, null, false);
        Make.Box(c.trigger_shoot, 6.4f, 5.2f);
        c.trigger_shoot.AddComponent<sc01_trigger_shoot_class>().ObjCtrlMinigame = control;
        // Worked spans: x ±3.86 with width 1.2 covers 3.26..4.46, just outside the board's 3.2
        // edge. y 3.24 and -3.25 with height 1.2 cover 2.64..3.84 and -3.85..-2.65. Each strip
        // gets a collider here and a sprite of the same rectangle below.
        c.trigger_lock1 = StripLock("trigger_lock1", -3.86f, 0f, 1.2f, 5.2f, false);
        c.trigger_lock2 = StripLock("trigger_lock2", 3.86f, 0f, 1.2f, 5.2f, false);
        c.trigger_lock3 = StripLock("trigger_lock3", 0f, 3.24f, 6.4f, 1.2f, false);
        c.trigger_lock4 = StripLock("trigger_lock4", 0f, -3.25f, 6.4f, 1.2f, false);
        c.shoot_lock1 = StripLock("shoot_lock1", -3.86f, 0f, 1.2f, 5.2f, true);
        c.shoot_lock2 = StripLock("shoot_lock2", 3.86f, 0f, 1.2f, 5.2f, true);
        c.shoot_lock3 = StripLock("shoot_lock3", 0f, 3.24f, 6.4f, 1.2f, true);
        c.shoot_lock4 = StripLock("shoot_lock4", 0f, -3.25f, 6.4f, 1.2f, true);
        // Both lines are 0.03 thick and cross the full board width or height.
        c.cherta_horizont = Make.Go("cherta_horizont", 0f, 0f, 160f, null, false);
        Make.Sprite(c.cherta_horizont, "cherta_horizont", 6.4f, 0.03f);
        c.cherta_vertikal = Make.Go("cherta_vertikal", 0f, 0f, 160f, null, false);
        Make.Sprite(c.cherta_vertikal, "cherta_vertikal", 0.03f, 5.2f);
        c.text_ostalos_shoot = Make.Go("text_ostalos_shoot", 0f, 0f, 100f, null, false);
        Make.Text(c.text_ostalos_shoot);

        // Help panel (inactive) with its row templates and its close button.
        GameObject helpFon = Make.Go("help_fon", 0f, 0f, 90f, null, false);
        // The rows at z 89 and the close button at z 85 draw in front of the panel at 90, and the
        // panel draws in front of the banner at 100.
        Make.Sprite(helpFon, "help_fon", 7.4f, 6.2f);
        sc01_help_class help = helpFon.AddComponent<sc01_help_class>();
        help.help_stroka_1 = HelpRow("help_stroka_1", helpFon);
        help.help_stroka_2 = HelpRow("help_stroka_2", helpFon);
        help.help_stroka_4 = HelpRow("help_stroka_4", helpFon);
        help.help_stroka_6 = HelpRow("help_stroka_6", helpFon);
        help.help_stroka_7 = HelpRow("help_stroka_7", helpFon);
        help.help_stroka_8 = HelpRow("help_stroka_8", helpFon);
        // helpFon sits at the origin, so (3.35, 2.75) holds both locally and in the world. The 0.5
        // button spans 3.1..3.6 by 2.5..3.0, inside the panel's 3.7 x 3.1 half-size corner, and it
        // hides with the panel.
        GameObject closeHelp = Make.Go("trigger_close_help", 3.35f, 2.75f, 85f, helpFon);
        Make.Sprite(closeHelp, "close_help_normal", 0.5f, 0.5f);
        Make.Box(closeHelp, 0.5f, 0.5f);
        sc01_trigger_close_help_class close = closeHelp.AddComponent<sc01_trigger_close_help_class>();
        close.ObjCtrlHelp = helpFon;
        close.reset_push = Make.Sp("close_help_push", 0.5f, 0.5f);
        close.reset_glow = Make.Sp("close_help_glow", 0.5f, 0.5f);
        close.reset_normal = Make.Sp("close_help_normal", 0.5f, 0.5f);
        close.strelka = c.strelka;
        close.control_obj = control;

        // "?" and the in-game menu button, top right and top left.
        GameObject triggerHelp = Make.Go("trigger_help", 4.75f, 3.4f, 150f);
        Make.Sprite(triggerHelp, "help_normal", 0.6f, 0.6f);
        Make.Box(triggerHelp, 0.6f, 0.6f);
        sc01_trigger_help_class helpClass = triggerHelp.AddComponent<sc01_trigger_help_class>();
        helpClass.ObjCtrlMinigame = control;
        helpClass.help_fon = helpFon;
        helpClass.reset_push = Make.Sp("help_push", 0.6f, 0.6f);
        helpClass.reset_glow = Make.Sp("help_glow", 0.6f, 0.6f);
        helpClass.reset_normal = Make.Sp("help_normal", 0.6f, 0.6f);
        helpClass.strelka = c.strelka;

        GameObject triggerMenu = Make.Go("trigger_menu", -4.75f, 3.4f, 150f);
        Make.Sprite(triggerMenu, "menu_normal", 0.6f, 0.6f);
        Make.Box(triggerMenu, 0.6f, 0.6f);
        sc01_trigger_menu_class menu = triggerMenu.AddComponent<sc01_trigger_menu_class>();
        menu.ObjCtrlMinigame = control;
        menu.reset_push = Make.Sp("menu_push", 0.6f, 0.6f);
        menu.reset_glow = Make.Sp("menu_glow", 0.6f, 0.6f);
        menu.reset_normal = Make.Sp("menu_normal", 0.6f, 0.6f);
        // At y 2.95 the text sits just under the menu button's bottom edge at 3.1.
        c.text_menu = Make.Go("text_menu", -4.75f, 2.95f, 150f);
        Make.Text(c.text_menu);

        // Decorations that run by themselves.
        GameObject star = Make.Go("star", -4.75f, -3.3f, 190f);
        Make.Sprite(star, "star_01");
        Make.Frames(star.AddComponent<sc01_star_anim_class>(), "star", 4);
        star.AddComponent<sc01_star_pulse_class>();
        GameObject vodopad = Make.Go("vodopad", -4.75f, -1.5f, 190f);
        Make.Sprite(vodopad, "vodopad_01", 0.4f, 1.2f);
        Make.Frames(vodopad.AddComponent<sc01_vodopad_anim_class>(), "vodopad", 10);
        GameObject vodopad1 = Make.Go("vodopad1", -4.75f, 0.5f, 190f);
        Make.Sprite(vodopad1, "vodopad1_01", 0.4f, 1.2f);
        Make.Frames(vodopad1.AddComponent<sc01_vodopad1_anim_class>(), "vodopad1", 18);
    }

    /// <summary>
    /// Builds an active lightning template at the parking place. Its first sprite is the name plus
    /// "_01", and it is given five frames.
    /// </summary>
    static GameObject Molniya(string name, float w, float h)
    {
        GameObject go = Make.Go(name, Park, Park, 180f);
        Make.Sprite(go, name + "_01", w, h);
        sc01_molniya_anim_class anim = go.AddComponent<sc01_molniya_anim_class>();
        anim.flag = 0;
        Make.Frames(anim, name, 5);
        return go;
    }

    /// <summary>
    /// Builds one board quarter of 3.2 x 2.6 at z 170, in front of the pieces.
    /// </summary>
    static GameObject Overlay(string name, float x, float y)
    {
        GameObject go = Make.Go(name, x, y, 170f);
        Make.Sprite(go, "overlay", 3.2f, 2.6f);
        return go;
    }

    /// <summary>
    /// The flag chooses the kind: false gives an inactive box collider at z 150, and true gives an
    /// inactive sprite at z 170, level with the overlays.
    /// </summary>
    static GameObject StripLock(string name, float x, float y, float w, float h, bool sprite)
    {
        GameObject go = Make.Go(name, x, y, sprite ? 170f : 150f, null, false);
        if (sprite) Make.Sprite(go, "shoot_lock", w, h);
        else Make.Box(go, w, h);
        return go;
    }

    /// <summary>
    /// Builds an inactive text child of the help panel at z 89, carrying
    /// text_template_mg_help_class.
    /// </summary>
    static GameObject HelpRow(string name, GameObject helpFon)
    {
        // Rows wrap at 6.534 / 4.554 units by measured width: letters 0.09 wide, rows 0.18 high
        // (0.24 apart).
        GameObject go = Make.Go(name, 0f, 0f, 89f, helpFon, false);
        Make.Text(go, "", 0.05f, 36);
        go.AddComponent<text_template_mg_help_class>();
        return go;
    }
}
