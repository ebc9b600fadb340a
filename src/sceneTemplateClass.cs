using UnityEngine;

/// <summary>
/// Base of a scene controller. The controller registers itself with
/// ManagerGlobaLFunc.RegisterSceneOnLoad (in its Awake); the manager then calls these hooks. The
/// base has no Awake, Start or Update of its own, so the subclass's private ones run.
/// </summary>
public abstract class sceneTemplateClass : MonoBehaviour
{
	/// <summary>
	/// Called by the manager just before it writes the save files: store the scene's state in the
	/// save structures.
	/// </summary>
	public virtual void OnSaveGame()
	{
	}

	/// <summary>
	/// Hint/help button pressed; true when the scene handles it.
	/// </summary>
	public virtual bool HelpHintPressing()
	{
		return false;
	}

	/// <summary>
	/// The options menu was closed over this scene.
	/// </summary>
	public virtual void OnClosedMenuOptionsOnScene()
	{
	}

	/// <summary>
	/// The options menu was opened over this scene.
	/// </summary>
	public virtual void OnOpenMenuOptionsOnScene()
	{
	}

	/// <summary>
	/// Events sent by shared effects (EndOfMinigame from end_of_minigame_class). The base ignores
	/// them.
	/// </summary>
	public virtual void OnSomeEvents(GameObject sender, EventTouch ev)
	{
	}
}
