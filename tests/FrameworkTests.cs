/*
 * Each test opens a Play session in a using block, so the persistent managers exist, and drives a
 * part of the framework directly, the way a scene would call it. It then reads the result back
 * through the session's screen lines (Shown, Do("screen")), the live object list, played clips or
 * the save. Small helpers build the scene pieces the calls expect: a scene controller that records
 * events, a carried object with a home position, and an exit with a hover title. The trail_demo
 * scene is the backdrop for most tests, while the save round trip needs no scene at all. Timings
 * come from "wait" commands, so each assertion checks the state at that point in the session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using UnityEngine;
using Xunit;

/// <summary>
/// The framework parts no scene of this game calls, called the way their callers would,
/// on a fresh session (so the persistent objects exist); the trail demo through its own scene.
/// </summary>
public class FrameworkTests
{
	/// <summary>A scene controller as a minigame scene has one: it records the events it is sent.</summary>
	class RecordingScene : sceneTemplateClass
	{
		/// <summary>
		/// Events are kept in arrival order, so the end-of-minigame test can check both that
		/// nothing arrived early and that exactly one event came.
		/// </summary>
		public readonly List<string> Events = new List<string>();
		/// <summary>
		/// Each entry is the sender's name, a space, then the event, which gives strings such as
		/// "end_of_minigame(Clone) EndOfMinigame".
		/// </summary>
		public override void OnSomeEvents(GameObject sender, EventTouch ev) { Events.Add(sender.name + " " + ev); }
	}

	/// <summary>An object a scene lets the player carry on the cursor.</summary>
	class Carried : MonoBehaviour, IMouseAttaching
	{
		/// <summary>
		/// Set by the test before the object is attached to the cursor; ComeBackToInitPosition puts
		/// the object back here, and the rejection test checks that after every call.
		/// </summary>
		public Vector3 Home;
		public void ComeBackToInitPosition() { transform.position = Home; }
	}

	/// <summary>An exit of a scene with its hover title, as the scene file holds it.</summary>
	static show_exit_scene_title_class Exit(float x, float y)
	{
		// The exit is named exit_to_menu, and its 1 by 1 box collider is centred on (x, y), so a
		// "move x y" command lands inside it and hovers it.
		var exit = new GameObject("exit_to_menu");
		exit.transform.position = new Vector3(x, y, 0f);
		exit.AddComponent<BoxCollider2D>().size = new Vector2(1f, 1f);
		// The title component is returned so the caller can decide whether to give it a tag with
		// SetXmlTagOfTitle; the second test relies on leaving it untagged at first.
		return exit.AddComponent<show_exit_scene_title_class>();
	}

	/// <summary>The tooltip title as it reads on the screen (rich-text tags left out), or null.</summary>
	static string Title(Play p)
	{
		// Screen lines read name, x, y, quoted text and alpha; SingleOrDefault gives null when no
		// title is shown and throws if two are.
		string line = p.Shown("title_text_effect").SingleOrDefault();
		// The first regex takes the text between the quotes, and the second removes tags such as
		// <color=#ff6400ff>, so a fully swept title compares equal to "Menu".
		return line == null ? null : Regex.Replace(Regex.Match(line, "\"(.*)\"").Groups[1].Value, "<[^>]+>", "");
	}

	[Fact]
	public void HoverShowsTheXmlTitleUnderTheSweepInAFrameThatFollowsTheCursorLeavingClosesIt()
	{
		using (var p = new Play("trail_demo"))
		{
			Exit(2f, 2f).SetXmlTagOfTitle("text_menu_main");
			// The short first wait lets the scene start before the cursor reaches the exit at (2,
			// 2); 0.2 s later the sweep is still running.
			p.Do("wait 0.1", "move 2 2", "wait 0.2");
			// The frame sits 0.3 above the cursor, at (2.00, 2.30) for a cursor at (2, 2).
			Assert.Equal(new[] { "frame_title_effect 2.00 2.30 frame_title 1.00" }, p.Shown("frame_title_effect"));
			Assert.Single(p.Shown("eff_begunok"));
			// Mid-sweep the title text still carries a colour tag, and once the tags are stripped
			// it starts with "M" but does not yet read "Menu".
			Assert.Contains("<color=#ff6400ff>", p.Shown("title_text_effect")[0]);
			Assert.StartsWith("M", Title(p));
			Assert.NotEqual("Menu", Title(p));

			p.Do("wait 1");
			// One second later the sweep has finished: the whole word shows and the sweep object
			// eff_begunok is gone.
			Assert.Equal("Menu", Title(p));
			Assert.Empty(p.Shown("eff_begunok"));
			p.Do("move 2.2 2.1");
			// The frame keeps the same offset: a cursor at (2.2, 2.1) puts it at (2.20, 2.40).
			Assert.Equal(new[] { "frame_title_effect 2.20 2.40 frame_title 1.00" }, p.Shown("frame_title_effect"));

			p.Do("move -2 0", "wait 0.1");
			Assert.Null(Title(p));
			Assert.Empty(p.Shown("frame_title_effect"));
		}
	}

	[Fact]
	public void TitleNeedsItsTagAndASweepCutShortByLeavingRunsAgainOnTheNextHover()
	{
		using (var p = new Play("trail_demo"))
		{
			show_exit_scene_title_class exit = Exit(2f, 2f);
			p.Do("wait 0.1", "move 2 2", "wait 0.2");
			// With no tag set, hovering shows no frame at all.
			Assert.Empty(p.Shown("frame_title_effect"));

			p.Do("move -2 0", "wait 0.1");
			exit.SetXmlTagOfTitle("text_menu_main");
			// This hover lasts only 0.1 s, so the sweep is cut off before it finishes.
			p.Do("move 2 2", "wait 0.1", "move -2 0", "wait 0.1");
			Assert.Empty(p.Shown("eff_begunok"));
			// Leaving removes both the partly run sweep and the title.
			Assert.Null(Title(p));

			p.Do("move 2 2", "wait 0.1");
			// The next hover starts a new sweep rather than resuming or skipping it.
			Assert.Single(p.Shown("eff_begunok"));
			p.Do("wait 1");
			Assert.Equal("Menu", Title(p));
		}
	}

	[Fact]
	public void EndOfMinigameShowsItsCaptionFliesTheCelebrationAndThenTellsTheScene()
	{
		using (var p = new Play("trail_demo"))
		{
			RecordingScene scene = new GameObject("scene_controller").AddComponent<RecordingScene>();
			// The caption is placed at (-3, 1); the screen line below shows those x and y values.
			ManagerDialog.ShowEndOfMinigameWithEffect(null, "CText_Excellent", new Vector3(-3f, 1f, 31f));
			p.Do("wait 0.5");
			string screen = p.Do("screen");
			Assert.Contains("end_of_minigame_title -3.00 1.00 \"Excellent!\" 1.00", screen);
			// Half a second in, the dark background has faded to alpha 0.74.
			Assert.Contains("bg_end_of_minigame 0.00 0.00 bg_end_of_minigame 0.74", screen);
			Assert.Single(p.Shown("trail_ray"));

			p.Do("wait 2.5");
			// At 3 s after the call, the star clone sits at (3, 3) and the fireworks object is
			// active.
			Assert.Equal(new[] { "end_of_minigame(Clone) 3.00 3.00 end_of_minigame_star 1.00" }, p.Shown("end_of_minigame(Clone)"));
			Assert.Single(PlayerLoop.AllGameObjects, g => g.name == "fireworks" && g.activeInHierarchy);
			p.Do("wait 4");
			// At 7 s the scene controller has still received nothing.
			Assert.Empty(scene.Events);
			p.Do("wait 0.5");
			// By 7.5 s exactly one EndOfMinigame event has arrived, sent from the star clone.
			Assert.Equal(new[] { "end_of_minigame(Clone) EndOfMinigame" }, scene.Events);
		}
	}

	[Fact]
	public void BlastPlacesTheDetonatorsPushesFragmentThreeShakesTheCameraAndAfterwardsLeavesTheFinalState()
	{
		using (var p = new Play("trail_demo"))
		{
			// scene09's part: its objects, handed in through the SetRef_* calls.
			GameObject Obj(string name, bool active = true) { var g = new GameObject(name); g.transform.position = new Vector3(0f, 0f, 199f); g.SetActive(active); return g; }
			// Fragments start kinematic at y -0.5, so any later movement must come from the blast
			// making them dynamic.
			GameObject Fragment(string name, float x) { var g = Obj(name); g.transform.position = new Vector3(x, -0.5f, 199f); g.AddComponent<Rigidbody2D>().isKinematic = true; return g; }
			Camera cam = Camera.main;
			cam.gameObject.AddComponent<camera_shake_behav>();
			GameObject shot = Obj("red_gun_shot3"), beam = Obj("gamma_beam"), cannon = Obj("pushka");
			GameObject frag1 = Fragment("pushka_vzryv_1", -1f), frag2 = Fragment("pushka_vzryv_2", 0.5f), frag3 = Fragment("pushka_vzryv_3", -1.5f);
			GameObject flame = Obj("flame"), tornado = Obj("tornado");
			GameObject[] posts = { Obj("stolb1"), Obj("stolb2"), Obj("stolb3") };
			GameObject[] broken = { Obj("stolb1_v", false), Obj("stolb2_v", false), Obj("stolb3_v", false) };
			GameObject[] wires = { Obj("provoda1"), Obj("provoda2"), Obj("provoda3") };
			GameObject[] smoke = { Obj("smoke1", false), Obj("smoke2", false), Obj("smoke3", false) };
			ManagerCallBackClass.SetRef_RedGunShot3_sc09(shot);
			ManagerCallBackClass.SetRef_GammaBeam_pushka_sc09(beam);
			ManagerCallBackClass.SetRef_Ppushka_vzryv_1_sc09(frag1);
			ManagerCallBackClass.SetRef_Ppushka_vzryv_2_sc09(frag2);
			ManagerCallBackClass.SetRef_Ppushka_vzryv_3_sc09(frag3);
			ManagerCallBackClass.SetRef_Ppushka_sc09(cannon);
			ManagerCallBackClass.SetRef_PFlameThrower_sc09(flame);
			ManagerCallBackClass.SetRef_PFireTornado_sc09(tornado);
			// The two detonators are passed inactive, along with the positions their clones must
			// take.
			ManagerCallBackClass.SetRef_Detonator_Pushka_sc09(Obj("detonator1", false), Obj("detonator2", false), new Vector3(-0.7f, 1.7f, 198f), new Vector3(1.1f, 0.8f, 198f));
			ManagerCallBackClass.SetRef_Explosion_sc09(Obj("explos1"), Obj("explos2"), Obj("explos3"));
			ManagerCallBackClass.SetRef_Stolb1_sc09(posts[0]); ManagerCallBackClass.SetRef_Stolb2_sc09(posts[1]); ManagerCallBackClass.SetRef_Stolb3_sc09(posts[2]);
			ManagerCallBackClass.SetRef_Stolb1_Vzryv_sc09(broken[0]); ManagerCallBackClass.SetRef_Stolb2_Vzryv_sc09(broken[1]); ManagerCallBackClass.SetRef_Stolb3_Vzryv_sc09(broken[2]);
			ManagerCallBackClass.SetRef_Provoda1_sc09(wires[0]); ManagerCallBackClass.SetRef_Provoda2_sc09(wires[1]); ManagerCallBackClass.SetRef_Provoda3_sc09(wires[2]);
			ManagerCallBackClass.SetRef_SmokeStolb1_sc09(smoke[0]); ManagerCallBackClass.SetRef_SmokeStolb2_sc09(smoke[1]); ManagerCallBackClass.SetRef_SmokeStolb3_sc09(smoke[2]);

			// VzryvBegin works only on the objects handed in through the SetRef_* calls above, so
			// every SetRef_* call must come before it.
			ManagerCallBackClass.VzryvBegin();
			// Clones are found by their "(Clone)" suffix. The position check then requires that
			// the detonator clones are the only clones in the scene, in creation order.
			var detonators = PlayerLoop.AllGameObjects.Where(g => g.name.EndsWith("(Clone)")).ToList();
			Assert.Equal(new[] { new Vector3(-0.7f, 1.7f, 198f), new Vector3(1.1f, 0.8f, 198f) }, detonators.Select(g => g.transform.position));
			Assert.All(detonators, g => Assert.True(g.activeSelf && g.layer == LayerMask.NameToLayer("Particles_scenes")));
			Assert.False(flame.activeSelf || tornado.activeSelf);
			// VzryvBegin makes fragments 2 and 3 dynamic; fragment 1 is not checked here.
			Assert.False(frag2.GetComponent<Rigidbody2D>().isKinematic || frag3.GetComponent<Rigidbody2D>().isKinematic);
			PlayerLoop.Step();
			// After one physics step, fragment 3 has been pushed left from x -1.5 to past -1.6.
			Assert.True(frag3.transform.position.x < -1.6f);
			Vector3 shaken = cam.transform.position;
			Assert.NotEqual(new Vector3(0f, 0f, -10f), shaken);
			// The shake moves the camera off (0, 0, -10), but by no more than 0.01 in x and y.
			Assert.True(Mathf.Abs(shaken.x) <= 0.01f && Mathf.Abs(shaken.y) <= 0.01f);
			p.Do("wait 0.5");
			// Within 0.5 s the shake has ended and the camera is back exactly at its start.
			Assert.Equal(new Vector3(0f, 0f, -10f), cam.transform.position);

			ManagerCallBackClass.AfterVzryv();
			Assert.All(posts.Concat(wires).Concat(new[] { shot, beam, cannon }), g => Assert.False(g.activeSelf));
			Assert.All(broken.Concat(smoke).Concat(new[] { flame, tornado, frag1, frag2, frag3 }), g => Assert.True(g.activeSelf));
			// AfterVzryv ignores where physics left the fragments: it sets fixed positions and
			// angles and makes them kinematic again.
			Assert.Equal(new Vector3(0.209f, -0.544f, 199f), frag2.transform.position);
			Assert.Equal(new Vector3(-1.653f, -0.521f, 199f), frag3.transform.position);
			Assert.Equal(32.7f, frag2.transform.eulerAngles.z, 2);
			Assert.Equal(20.5f, frag3.transform.eulerAngles.z, 2);
			Assert.True(frag2.GetComponent<Rigidbody2D>().isKinematic && frag3.GetComponent<Rigidbody2D>().isKinematic);
		}
	}

	[Fact]
	public void UncorrectUseShowsTheRejectionLinesInTurnAndSendsTheCarriedObjectBack()
	{
		using (var p = new Play("trail_demo"))
		{
			var carried = new GameObject("carried_key");
			carried.AddComponent<Carried>().Home = new Vector3(-2f, -1f, 0f);
			// uncorrect_use reads the carried object from ManagerCursor.AttachedObjToCursor, so it
			// has to be set before the call.
			ManagerCursor.AttachedObjToCursor = carried;
			var lines = new List<string>();
			for (int i = 0; i < 5; i++)
			{
				// The object is moved away from home before each call, so the return to Home is
				// seen every time.
				carried.transform.position = new Vector3(1f, 1f, 0f);
				UserDefinedClass.uncorrect_use();
				p.Do("wait 1");
				lines.Add(p.Shown("rejection_text").Single());
				Assert.Equal(new Vector3(-2f, -1f, 0f), carried.transform.position);
			}
			// The four lines rotate in a fixed order, and the fifth call starts again with the
			// first.
			Assert.Equal(new[] {
				"rejection_text 0.00 -2.69 \"That does not work here.\" 1.00",
				"rejection_text 0.00 -2.69 \"No, not like that.\" 1.00",
				"rejection_text 0.00 -2.69 \"Try something else.\" 1.00",
				"rejection_text 0.00 -2.69 \"It cannot be used here.\" 1.00",
				"rejection_text 0.00 -2.69 \"That does not work here.\" 1.00" }, lines);
			// The last line is still shown 9.9 s after its call and is gone by 10.1 s.
			p.Do("wait 8.9");
			Assert.Single(p.Shown("rejection_text"));
			p.Do("wait 0.2");
			Assert.Empty(p.Shown("rejection_text"));
		}
	}

	[Fact]
	public void UserDefinedHooksGiveTheirDataByTheirRules()
	{
		using (var p = new Play())
		{
			bool viaScene;
			// A plain lookup returns space-separated track numbers and sets viaScene to false.
			Assert.Equal("3", UserDefinedClass.CGetMusicBgDiapazon("scene01", out viaScene));
			Assert.False(viaScene);
			Assert.Equal("1", UserDefinedClass.CGetMusicBgDiapazon("level_menu", out viaScene));
			Assert.Equal("47 48 35 50", UserDefinedClass.CGetMusicBgDiapazon("scene10mg3", out viaScene));
			// Every playlist of the map's scenes names tracks that have a length.
			for (int n = 1; n <= UserDefinedClass.DEF_Scenes_Count; n++)
				foreach (string track in UserDefinedClass.CGetMusicBgDiapazon("scene" + n.ToString("00"), out viaScene).Split(' '))
					Assert.True(UserDefinedClass.GetBgMusicLength(byte.Parse(track)) > 0f, "scene" + n + " track " + track);
			Assert.Equal(177.431f, UserDefinedClass.GetBgMusicLength(1));
			// A track with no known length (51) reports 0, so the loop above would fail on any
			// playlist that names such a track.
			Assert.Equal(0f, UserDefinedClass.GetBgMusicLength(51));
			// The map plays the playlist of the scene the player came from.
			p.Do("click btn_hard_mm", "wait 1");
			Assert.Equal("level_menu_hard", p.Do("scene"));
			Assert.Equal("1 2", UserDefinedClass.CGetMusicBgDiapazon("map", out viaScene));
			ManagerSound.bCrossLocationBg = true;
			// With bCrossLocationBg on, repeated calls for the same scene step through tracks 1 to
			// 4 and then wrap to 1, and set viaScene to true.
			var cross = Enumerable.Range(0, 5).Select(i => UserDefinedClass.CGetMusicBgDiapazon("scene01", out viaScene)).ToArray();
			Assert.Equal(new[] { "1", "2", "3", "4", "1" }, cross);
			Assert.True(viaScene);

			Assert.True(UserDefinedClass.IfSceneIsUnsaving("map"));
			// The scene-name match is case-sensitive: "Map" is not treated as the unsaved "map".
			Assert.False(UserDefinedClass.IfSceneIsUnsaving("Map"));
			Assert.False(UserDefinedClass.IfSceneIsUnsaving("scene01"));
			Assert.Equal(new Vector2(-7.15f, 2.61f), UserDefinedClass.GetStartMapPosition("scene05hog"));
			// A scene with no start position gives Vector2.zero.
			Assert.Equal(Vector2.zero, UserDefinedClass.GetStartMapPosition("main_menu"));

			ShopCellMenuData cell = UserDefinedClass.GetShopCellMenuData(1);
			Assert.Equal("shop_icon_cell2", cell.ImageCellName);
			// The three arrays of a shop cell are parallel, one entry per sub-menu item: 5 each
			// for cell 1.
			Assert.Equal(new[] { 5, 5, 5 }, new[] { cell.ArrayImageNameSubMenu.Length, cell.ArrayPriceSubMenu.Length, cell.Arrayposv3PurchaseOnScene.Length });
			Assert.Equal("21000$", cell.ArrayPriceSubMenu[0]);
			Assert.Equal(new[] { 4, 5, 3, 6 }, Enumerable.Range(0, 4).Select(i => UserDefinedClass.GetShopCellMenuData(i).ArrayPriceSubMenu.Length));
			// Cells 0 to 3 exist; index 4 returns null rather than throwing.
			Assert.Null(UserDefinedClass.GetShopCellMenuData(4));

			Assert.Equal("Images/_Users/Dialog/dlg_char_mike_2", UserDefinedClass.GetPersonPathImageForDialog("mike2"));
			// An unknown person gives an empty path rather than null.
			Assert.Equal("", UserDefinedClass.GetPersonPathImageForDialog("stranger"));
			// The inventory-image dictionary has to be filled before GetImageNameForInvObj is
			// asked.
			UserDefinedClass.InitDictInvNameToImage();
			Assert.Equal("inv_linza", UserDefinedClass.GetImageNameForInvObj("linza_inv"));
			Assert.False(UserDefinedClass.GetTabuForUsingWideScreen());
		}
	}

	[Fact]
	public void TrailDemoBallJumpsAndRollsTheMoonCirclesAndOnlyHardHitsLeaveAnAfterimage()
	{
		using (var p = new Play("trail_demo"))
		{
			GameObject ball = GameObject.Find("ball"), moon = GameObject.Find("moon");
			Vector3 planet = GameObject.Find("planet").transform.position;
			// Settling on the floor is a soft hit: its clip, no afterimage.
			Assert.Equal(new[] { "stamp" }, AudioSource.PlayedClips);
			Assert.Empty(p.Shown("ball_afterimage"));
			Vector3 moonBefore = moon.transform.position - planet;
			float since = Time.time;

			// Up makes the ball jump: half a second later it is above y 0.
			p.Do("key UpArrow", "wait 0.5");
			Assert.True(ball.transform.position.y > 0f);
			p.Do("key DownArrow", "wait 0.3");
			// Down brings it back to the floor at y -3.1 within 0.3 s; that is a hard hit, so a
			// second clip plays and one afterimage appears.
			Assert.Equal(-3.1f, ball.transform.position.y, 2);
			Assert.Equal(2, AudioSource.PlayedClips.Count);
			Assert.Single(p.Shown("ball_afterimage"));

			Vector3 moonAfter = moon.transform.position - planet;
			// The moon stays 1 unit from the planet.
			Assert.Equal(1f, moonAfter.magnitude, 3);
			// Atan2 gives angles in (-180, 180], so the difference is brought into [0, 360) below.
			// For example, from 170° to -100° gives -270, plus 360 is 90.
			float turned = (Mathf.Atan2(moonAfter.y, moonAfter.x) - Mathf.Atan2(moonBefore.y, moonBefore.x)) * Mathf.Rad2Deg;
			// The moon turns counterclockwise at 90° per second, within half a degree.
			Assert.InRange((turned < 0 ? turned + 360f : turned) - 90f * (Time.time - since), -0.5f, 0.5f);

			p.Do("wait 1");
			// Holding Right for 2 s rolls the ball; a roll is no hard hit, so no afterimage
			// appears at any 0.1 s check.
			Input.SetKey(KeyCode.RightArrow, true);
			for (int i = 0; i < 20; i++)
			{
				p.Do("wait 0.1");
				Assert.Empty(p.Shown("ball_afterimage"));
			}
			Input.SetKey(KeyCode.RightArrow, false);
			Assert.True(ball.transform.position.x > 4.8f);
			// Rolling right gives a clockwise spin, which is a negative angular velocity below
			// -50.
			Assert.True(ball.GetComponent<Rigidbody2D>().angularVelocity < -50f);
			// The roll adds exactly one more clip.
			Assert.Equal(3, AudioSource.PlayedClips.Count);
		}
	}

	[Fact]
	public void TrailLayerIsOnlyForAMovedPieceAndItGoesBackWhenThePieceStops()
	{
		using (var p = new Play("scene01"))
		{
			// Pieces are the active objects that carry fishka_trail_control_class; layer reads the
			// sorting layer of their SpriteRenderer.
			Func<List<GameObject>> pieces = () => PlayerLoop.AllGameObjects.Where(g => g.activeInHierarchy && g.GetComponent<fishka_trail_control_class>() != null).ToList();
			Func<GameObject, string> layer = g => g.GetComponent<SpriteRenderer>().sortingLayerName;
			p.Do("wait 5");
			Assert.NotEmpty(pieces());
			Assert.All(pieces(), g => Assert.Equal("Default", layer(g)));

			// The click at (-3.46, 2.4) sets exactly one piece moving (f_move == 1).
			p.Do("clickat -3.46 2.4", "wait 0.15");
			GameObject moving = pieces().Single(g => g.GetComponent<sc01_fishka_main_class>().f_move == 1);
			// Only the moving piece goes to the "Trail" layer.
			Assert.Equal("Trail", layer(moving));
			Assert.All(pieces().Where(g => g != moving), g => Assert.Equal("Default", layer(g)));
			p.Do("wait 1");
			Assert.Equal(0, moving.GetComponent<sc01_fishka_main_class>().f_move);
			// Once f_move is back to 0, the piece returns to "Default" like the rest.
			Assert.All(pieces(), g => Assert.Equal("Default", layer(g)));
		}
	}

	[Fact]
	public void ChangeRotateSpinsAtSixtyDegreesASecondAndEndAnimationRemovesItsObject()
	{
		using (var p = new Play("trail_demo"))
		{
			var spinner = new GameObject("change_rotate");
			spinner.AddComponent<sc01_change_rotate_class>();
			var farewell = new GameObject("farewell");
			Animator anim = farewell.AddComponent<Animator>();
			// The clip's event at 0.5 s calls end_animation on the object, and
			// sc01_animation_class handles that call by removing the object.
			anim.RegisterClip("play", new AnimationEvent { time = 0.5f, functionName = "end_animation" });
			farewell.AddComponent<sc01_animation_class>();

			p.Do("wait 0.02");
			float start = Time.time;
			anim.SetTrigger("play");
			p.Do("wait 2");
			Assert.InRange(spinner.transform.eulerAngles.z - 60f * (Time.time - start), -0.5f, 0.5f);
			// Unity's overloaded == reports a destroyed object as null.
			Assert.True(farewell == null);
			p.Do("wait 5");
			// eulerAngles.z stays within [0, 360), so one full turn is taken off. At about 7 s, 60
			// × 7 = 420 reads back as 60.
			Assert.InRange(spinner.transform.eulerAngles.z - (60f * (Time.time - start) - 360f), -1.5f, 0.5f);
		}
	}

	[Fact]
	public void EverySaveStructureRoundTripsThroughXmlWithItsElementNames()
	{
		using (new Play())
		{
			// Every class in the game assembly that implements ISaveScenes is tested, and there
			// must be exactly 10 of them.
			var types = typeof(ISaveScenes).Assembly.GetTypes().Where(t => typeof(ISaveScenes).IsAssignableFrom(t) && t.IsClass).ToList();
			Assert.Equal(10, types.Count);
			foreach (Type t in types)
			{
				object filled = Activator.CreateInstance(t);
				int n = 1;
				// Fields are numbered in the order GetFields returns them, and the name check
				// below expects the name field to get n = 1.
				foreach (FieldInfo f in t.GetFields()) f.SetValue(filled, Sample(f.FieldType, n++));
				var serializer = new XmlSerializer(t);
				var text = new StringWriter();
				serializer.Serialize(text, filled);
				object back = serializer.Deserialize(new StringReader(text.ToString()));
				var again = new StringWriter();
				serializer.Serialize(again, back);
				// A second serialization must match the first text exactly, so a field that is
				// lost or changed on the way back shows up as a difference.
				Assert.Equal(text.ToString(), again.ToString());
				Assert.Equal("structName1", ((ISaveScenes)back).GetStructSceneName());
				foreach (FieldInfo f in t.GetFields().Where(f => f.FieldType.IsArray))
					Assert.Equal(((Array)f.GetValue(filled)).Length, ((Array)f.GetValue(back)).Length);
				if (t == typeof(StructThrowScenes))
					Assert.Contains("<ListOfInventory>\n    <InvObject />\n    <InvObject />\n  </ListOfInventory>", text.ToString().Replace("\r", ""));
				if (t == typeof(StructSave_shop))
					Assert.Contains("<ListOfShopCells>\n    <CellShop>\n      <boolean>true</boolean>\n      <boolean>false</boolean>\n    </CellShop>\n  </ListOfShopCells>", text.ToString().Replace("\r", ""));
			}
		}
	}

	/// <summary>A value of a save field's type that differs from the default, so a lost field shows.</summary>
	static object Sample(Type type, int n)
	{
		// Strings get "structName" + n, so the first field's value is "structName1".
		if (type == typeof(string)) return "structName" + n;
		if (type == typeof(int)) return n;
		if (type == typeof(float)) return n + 0.5f;
		// true differs from bool's default of false, so a lost bool field is seen.
		if (type == typeof(bool)) return true;
		if (type == typeof(int[])) return new[] { n, 0, n };
		if (type == typeof(List<string>)) return new List<string> { "card" + n, "card" };
		if (type == typeof(List<int>)) return new List<int> { n, 3 };
		if (type == typeof(List<InvObjSaveClass>)) return new List<InvObjSaveClass> { new InvObjSaveClass(), new InvObjSaveClass() };
		if (type == typeof(List<bool[]>)) return new List<bool[]> { new[] { true, false } };
		// Any field type not listed fails the test with its type name, so a new save field type
		// must be added here.
		throw new NotSupportedException(type.Name);
	}
}
