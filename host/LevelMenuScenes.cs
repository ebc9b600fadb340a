using System;
using UnityEngine;

/// <summary>
/// The three level menus: a background whose *_bgnd_class builds the grid from an
/// inactive button template, the "continue?" pop-up (all inactive), the exit button and the digits
/// overlay. The three scenes differ only in their classes and grid.
/// </summary>
static class LevelMenuScenes
{
    class Kind
    {
        public string Prefix;          // sprite and object name prefix
        public Type Bgnd, Button, Ok, No, Exit, Digits;
        public int Columns, Rows;
        public float X0, Y0, Dx, Dy;   // first cell centre and steps (right / down)
        public bool Medal;             // the move template carries a medal child (GetChild(0))
    }

    static readonly Kind Normal = new Kind
    {
        Prefix = "lvmenu", Bgnd = typeof(lvmenu_bgnd_class), Button = typeof(lvmenu_button_class),
        Ok = typeof(lvmenu_btn_ok_class), No = typeof(lvmenu_btn_no_class), Exit = typeof(lvmenu_exit_class),
        Digits = typeof(lv_menu_levels_digits_class),
        Columns = 15, Rows = 10, X0 = -4.69f, Y0 = 2.68f, Dx = 0.67f, Dy = 0.67f,
    };

    static readonly Kind Hard = new Kind
    {
        Prefix = "lvmenu_hard", Bgnd = typeof(lvmenu_hard_bgnd_class), Button = typeof(lvmenu_hard_button_class),
        Ok = typeof(lvmenu_btn_ok_hard_class), No = typeof(lvmenu_btn_no_hard_class), Exit = typeof(lvmenu_hard_exit_class),
        Digits = typeof(lv_menu_hard_levels_digits_class),
        Columns = 6, Rows = 5, X0 = -3.68f, Y0 = 2.3f, Dx = 1.47f, Dy = 1.31f,
    };

    static readonly Kind Move = new Kind
    {
        Prefix = "lvmenu_move", Bgnd = typeof(lvmenu_move_bgnd_class), Button = typeof(lvmenu_move_button_class),
        Ok = typeof(lvmenu_btn_ok_move_class), No = typeof(lvmenu_btn_no_move_class), Exit = typeof(lvmenu_move_exit_class),
        Digits = typeof(lv_menu_move_levels_digits_class),
        Columns = 5, Rows = 4, X0 = -2.94f, Y0 = 2.3f, Dx = 1.47f, Dy = 1.31f, Medal = true,
    };

    public static void BuildNormal() { Build(Normal); }
    public static void BuildHard() { Build(Hard); }
    public static void BuildMove() { Build(Move); }

    static void Build(Kind k)
    {
        Make.MainCamera();

        // Level buttons sit at z 185; everything that must be in front of them has a smaller z.
        float cellW = k.Dx * 0.9f, cellH = k.Dy * 0.9f;

        // The template: inactive, so only its clones (made and activated by the background) play.
        GameObject temp = Make.Go("level_button", 0f, -6f, 185f, null, false);
        Make.Sprite(temp, "button_grey", cellW, cellH);
        Make.Box(temp, cellW, cellH);
        Component button = temp.AddComponent(k.Button);
        foreach (string colour in new[] { "green", "blue" })
            foreach (string state in new[] { "push", "glow", "normal" })
                Make.Set(button, "button_" + colour + "_" + state, Make.Sp("button_" + colour + "_" + state, cellW, cellH));
        Make.Set(button, "button_grey", Make.Sp("button_grey", cellW, cellH));
        if (k.Medal)
        {
            GameObject medal = Make.Go("medal", 0.3f * k.Dx, -6f + 0.3f * k.Dy, 184f, temp, false);
            Make.Sprite(medal, "medal", 0.3f, 0.3f);
        }

        // The pop-up: a lock over the whole grid, the panel, OK / No and four texts, all inactive.
        GameObject triggerLock = Make.Go("trigger_lock", 0f, 0f, 150f, null, false);
        Make.Box(triggerLock, 10.24f, 7.68f);
        GameObject bgContinue = Make.Go("bg_continue", 0f, 0f, 120f, null, false);
        Make.Sprite(bgContinue, "bg_continue", 4.4f, 2.6f);
        GameObject textContinue1 = Make.Go("text_continue_1", 0f, 0.6f, 100f, null, false);
        Make.Text(textContinue1);
        GameObject textContinue2 = Make.Go("text_continue_2", 0f, 0.2f, 100f, null, false);
        Make.Text(textContinue2);

        GameObject btnOk = Make.Go("btn_ok", -1f, -0.6f, 110f, null, false);
        Make.Sprite(btnOk, "btn_ok_normal", 1.4f, 0.5f);
        Make.Box(btnOk, 1.4f, 0.5f);
        GameObject textBtnOk = Make.Go("text_btn_ok", -1f, -0.6f, 100f, null, false);
        Make.Text(textBtnOk);

        GameObject btnNo = Make.Go("btn_no", 1f, -0.6f, 110f, null, false);
        Make.Sprite(btnNo, "btn_no_normal", 1.4f, 0.5f);
        Make.Box(btnNo, 1.4f, 0.5f);
        GameObject textBtnNo = Make.Go("text_btn_no", 1f, -0.6f, 100f, null, false);
        Make.Text(textBtnNo);

        Component ok = btnOk.AddComponent(k.Ok);
        Make.Set(ok, "text_button_ok", textBtnOk);
        Make.Set(ok, "button_push", Make.Sp("btn_ok_push", 1.4f, 0.5f));
        Make.Set(ok, "button_glow", Make.Sp("btn_ok_glow", 1.4f, 0.5f));
        Make.Set(ok, "button_normal", Make.Sp("btn_ok_normal", 1.4f, 0.5f));
        Make.Set(ok, "num_button", 0);

        Component no = btnNo.AddComponent(k.No);
        Make.Set(no, "text_button_cancel", textBtnNo);
        Make.Set(no, "button_push", Make.Sp("btn_no_push", 1.4f, 0.5f));
        Make.Set(no, "button_glow", Make.Sp("btn_no_glow", 1.4f, 0.5f));
        Make.Set(no, "button_normal", Make.Sp("btn_no_normal", 1.4f, 0.5f));
        Make.Set(no, "num_button", 0);

        // The background: its Start builds the grid and shows the pop-up when a board is pending.
        GameObject background = Make.Go(k.Prefix + "_background", 0f, 0f, 190f);
        Make.Sprite(background, k.Prefix + "_background", 10.24f, 7.68f);
        Component bgnd = background.AddComponent(k.Bgnd);
        Make.Set(bgnd, "button_temp", temp);
        foreach (Component popupOwner in new[] { bgnd, no })
        {
            Make.Set(popupOwner, "trigger_lock", triggerLock);
            Make.Set(popupOwner, "bg_continue", bgContinue);
            Make.Set(popupOwner, "btn_ok", btnOk);
            Make.Set(popupOwner, "btn_no", btnNo);
            Make.Set(popupOwner, "text_btn_ok", textBtnOk);
            Make.Set(popupOwner, "text_btn_no", textBtnNo);
            Make.Set(popupOwner, "text_continue_1", textContinue1);
            Make.Set(popupOwner, "text_continue_2", textContinue2);
        }

        // Exit, top right, above the grid and behind the lock.
        GameObject exit = Make.Go("btn_exit", 4.5f, 3.45f, 180f);
        Make.Sprite(exit, "exit_normal", 1f, 0.5f);
        Make.Box(exit, 1f, 0.5f);
        Component exitClass = exit.AddComponent(k.Exit);
        Make.Set(exitClass, "reset_push", Make.Sp("exit_push", 1f, 0.5f));
        Make.Set(exitClass, "reset_glow", Make.Sp("exit_glow", 1f, 0.5f));
        Make.Set(exitClass, "reset_normal", Make.Sp("exit_normal", 1f, 0.5f));

        // One picture of all the level numbers over the grid (no collider, in front of the buttons).
        float gridW = k.Columns * k.Dx, gridH = k.Rows * k.Dy;
        float cx = k.X0 + (k.Columns - 1) * k.Dx / 2f, cy = k.Y0 - (k.Rows - 1) * k.Dy / 2f;
        GameObject digits = Make.Go(k.Prefix + "_digits", cx, cy, 180f);
        Component digitsClass = digits.AddComponent(k.Digits);
        Make.Set(digitsClass, "SpFullDigits", Make.Sp(k.Prefix + "_levels_digits", gridW, gridH));
    }
}
