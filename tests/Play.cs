using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in and the game keep static state, as Unity does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the program for a test: a fresh save folder, the start as the host makes it, and the
/// host's own commands. Restart ends the run (the player quits) and starts the next on the same save.
/// </summary>
public sealed class Play : IDisposable
{
	public readonly string DataDir = Path.Combine(Path.GetTempPath(), "sc01test_" + Guid.NewGuid().ToString("N"));
	public GameSession Session;

	public Play(string scene = "main_menu", int? seed = 1)
	{
		Session = GameSession.Start(DataDir, seed, scene);
	}

	/// <summary>
	/// Starts on a save made beforehand: the game's own save structures, as a new game makes them,
	/// changed by the test and written the way the game writes them.
	/// </summary>
	public Play(string scene, int? seed, Action<StructThrowScenes, StructSave_main_menu> save)
	{
		Session = GameSession.Start(DataDir, seed, "main_menu");
		save(ManagerGlobaLFunc.PStrCurThrowScenes, (StructSave_main_menu)ManagerGlobaLFunc.Instance.GetSaveSceneStruct("main_menu"));
		ManagerGlobaLFunc.Instance.saveGame();
		Session = GameSession.Start(DataDir, seed, scene);
	}

	/// <summary>Runs the commands in order; returns what the last one printed.</summary>
	public string Do(params string[] commands)
	{
		string output = "";
		foreach (string c in commands) { output = Session.Execute(c); }
		return output;
	}

	/// <summary>The screen lines of the objects with this name.</summary>
	public string[] Shown(string name)
	{
		return Do("screen").Split('\n').Where(l => l.StartsWith(name + " ")).ToArray();
	}

	public void Restart(string scene = "main_menu", int? seed = 1)
	{
		Session.End();
		Session = GameSession.Start(DataDir, seed, scene);
	}

	public string SaveFile(string name)
	{
		string path = Path.Combine(DataDir, name);
		return File.Exists(path) ? File.ReadAllText(path) : "";
	}

	public void Dispose()
	{
		Session.End();
		Assert.Empty(PlayerLoop.Exceptions);
		try { Directory.Delete(DataDir, true); } catch (IOException) { }
	}
}
