/*
 * Checks the rules under every job: the save struct that is created, kept and reloaded, scene
 * changes that save first, and mouse locks that hold back clicks. Each test drives
 * ManagerGlobaLFunc and ControlMouseEvents directly inside a Play session and checks the scene,
 * the save files and the struct values. Restart starts a fresh session on the same data folder, so
 * what was saved before it is read back after it.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The rules of the game's own managers that every job rests on: the save, scene changes, mouse locks.</summary>
public class ManagerTests
{
	/// <summary>A scene controller as a scene registers it: it counts the manager's calls.</summary>
	class CountingScene : sceneTemplateClass
	{
		/// <summary>
		/// Counts OnSaveGame calls, so the tests can see whether the manager asked the scene to
		/// save before leaving it.
		/// </summary>
		public int saves;
		public override void OnSaveGame() { saves++; }
	}

	[Fact]
	public void SaveIsNeverNullAndAFreshStartReadsTheSameProgressBack()
	{
		using (var p = new Play())
		{
			var save = (StructSave_main_menu)ManagerGlobaLFunc.Instance.GetSaveSceneStruct("main_menu");
			Assert.NotNull(save);
			// Repeated lookups return the same instance, so edits to it are what saveGame writes.
			Assert.Same(save, ManagerGlobaLFunc.Instance.GetSaveSceneStruct("main_menu"));
			Assert.Equal("main_menu", save.structName);
			// A fresh save opens only level 1 (state 1) and leaves the rest at 0.
			Assert.Equal(new[] { 1, 0 }, new[] { save.AchievStates[0], save.AchievStates[1] });
			Assert.Equal(new[] { 150, 30, 20, 20 }, new[] { save.AchievStates.Length, save.AchievStates_hard.Length, save.AchievStates_move.Length, save.AchievStates_medal.Length });

			save.AchievStates[0] = 2;
			save.AchievStates[1] = 1;
			save.AchievStates_move[4] = 2;
			ManagerGlobaLFunc.PStrCurThrowScenes.level = 2;
			ManagerGlobaLFunc.PStrCurThrowScenes.soundMuting = true;
			ManagerGlobaLFunc.Instance.saveGame();

			p.Restart();
			var loaded = (StructSave_main_menu)ManagerGlobaLFunc.Instance.GetSaveSceneStruct("main_menu");
			// After Restart, the struct is a new object read from disk, not the one held before.
			Assert.NotSame(save, loaded);
			Assert.Equal(new[] { 2, 1, 0 }, new[] { loaded.AchievStates[0], loaded.AchievStates[1], loaded.AchievStates[2] });
			Assert.Equal(2, loaded.AchievStates_move[4]);
			Assert.Equal(2000, loaded.IndexStates_move.Length);
			Assert.Equal(2, ManagerGlobaLFunc.PStrCurThrowScenes.level);
			Assert.True(ManagerGlobaLFunc.PStrCurThrowScenes.soundMuting);
		}
	}

	[Fact]
	public void SceneChangeAsksTheRegisteredSceneToSaveFirstUnlessTheSceneIsNeverSaved()
	{
		using (var p = new Play())
		{
			var scene = new GameObject("controller").AddComponent<CountingScene>();
			// The manager calls OnSaveGame only on a registered scene controller.
			ManagerGlobaLFunc.RegisterSceneOnLoad(scene);
			ManagerGlobaLFunc.Instance.ExitCurrentSceneAndLoadNext("level_menu_hard", false, true);
			// a second request while the load is pending is ignored
			ManagerGlobaLFunc.Instance.ExitCurrentSceneAndLoadNext("level_menu_move", false, true);
			// The save call and the file write happen at once, before the load.
			Assert.Equal(1, scene.saves);
			Assert.Contains("<StructSave_main_menu", p.SaveFile("main_menu.xml"));
			p.Do("wait 0.1");
			Assert.Equal("level_menu_hard", p.Do("scene"));
			// scenePrevName keeps the scene that was left.
			Assert.Equal("main_menu", ManagerGlobaLFunc.scenePrevName);

			// "video" is one of the scenes the game never saves
			File.Delete(Path.Combine(p.DataDir, "main_menu.xml"));
			// An empty builder is enough to make "video" a scene that can be loaded.
			SceneManager.RegisterScene("video", () => { });
			SceneManager.LoadSceneNow("video");
			var video = new GameObject("controller").AddComponent<CountingScene>();
			ManagerGlobaLFunc.RegisterSceneOnLoad(video);
			ManagerGlobaLFunc.Instance.ExitCurrentSceneAndLoadNext("main_menu", false, true);
			p.Do("wait 0.1");
			Assert.Equal("main_menu", p.Do("scene"));
			Assert.Equal(0, video.saves);
			// Leaving "video" neither calls OnSaveGame nor writes main_menu.xml again.
			Assert.Equal("", p.SaveFile("main_menu.xml"));
		}
	}

	[Fact]
	public void MouseLockStopsAClickUntilUnlocked()
	{
		using (var p = new Play())
		{
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			// The full lock is taken twice; the last click still goes through after a single full
			// unlock and a singleObj unlock.
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			p.Do("click btn_hard_mm", "wait 0.1");
			Assert.Equal("main_menu", p.Do("scene"));

			GameObject hard = GameObject.Find("btn_hard_mm");
			ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			// A singleObj lock on the button alone is enough to block its click.
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, hard);
			p.Do("click btn_hard_mm", "wait 0.1");
			Assert.Equal("main_menu", p.Do("scene"));

			ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, hard);
			p.Do("click btn_hard_mm", "wait 0.1");
			Assert.Equal("level_menu_hard", p.Do("scene"));
		}
	}
}
