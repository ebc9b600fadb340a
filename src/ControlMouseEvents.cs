using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Mouse locks. The handlers of the scene objects check no lock themselves, so a lock stops the
/// engine's OnMouse* dispatch: `full` clears the event mask of every camera, `all_but_opt_menu`
/// of every camera but the options-menu camera (ManagerGlobaLFunc.PMenuCamera), `singleObj` puts
/// one object on the "Ignore Raycast" layer. Each lock is a switch, not a counter: one unlock
/// releases it however often it was taken. Unlocking restores the masks and layers as they were.
/// Cameras made after a lock was taken (a newly loaded scene) are not locked.
/// </summary>
public static class ControlMouseEvents
{
	public enum En_typeLockMouse { full, singleObj, all_but_opt_menu }

	private const int def_layer_ignore_raycast = 2;

	// Event mask of each masked camera as it was before its first lock.
	private static Dictionary<Camera, int> DictCameraMask = new Dictionary<Camera, int>();
	// Cameras masked by each camera lock; a camera stays masked while either holds it.
	private static HashSet<Camera> SetCamerasFull = new HashSet<Camera>();
	private static HashSet<Camera> SetCamerasAllButOptMenu = new HashSet<Camera>();
	// Layer of each object locked by singleObj, as it was before the lock.
	private static Dictionary<GameObject, int> DictObjLayer = new Dictionary<GameObject, int>();

	//-----------------------------------------------------------------------
	public static void LockMouseEvent(En_typeLockMouse typeLock, GameObject obj = null)
	{
		switch (typeLock) {
			case En_typeLockMouse.full:
				foreach (Camera cam in Camera.allCameras) {
					MaskCamera(cam, SetCamerasFull);
				}
				break;

			case En_typeLockMouse.all_but_opt_menu:
				foreach (Camera cam in Camera.allCameras) {
					if (cam != ManagerGlobaLFunc.PMenuCamera) {
						MaskCamera(cam, SetCamerasAllButOptMenu);
					}
				}
				break;

			case En_typeLockMouse.singleObj:
				if (obj == null) { return; }
				if (!DictObjLayer.ContainsKey(obj)) {
					DictObjLayer[obj] = obj.layer;
				}
				obj.layer = def_layer_ignore_raycast;
				break;
		}
	}

	public static void UnLockMouseEvent(En_typeLockMouse typeLock, GameObject obj = null)
	{
		switch (typeLock) {
			case En_typeLockMouse.full:
				ReleaseCameras(SetCamerasFull, SetCamerasAllButOptMenu);
				break;

			case En_typeLockMouse.all_but_opt_menu:
				ReleaseCameras(SetCamerasAllButOptMenu, SetCamerasFull);
				break;

			case En_typeLockMouse.singleObj:
				if (obj == null) { return; }
				int layer;
				if (DictObjLayer.TryGetValue(obj, out layer)) {
					obj.layer = layer;
					DictObjLayer.Remove(obj);
				}
				break;
		}
	}

	//-----------------------------------------------------------------------
	private static void MaskCamera(Camera cam, HashSet<Camera> setLock)
	{
		if (!DictCameraMask.ContainsKey(cam)) {
			DictCameraMask[cam] = cam.eventMask;
		}
		cam.eventMask = 0;
		setLock.Add(cam);
	}

	/// <summary>
	/// Releases the cameras of one lock; a camera the other lock also holds stays masked.
	/// </summary>
	private static void ReleaseCameras(HashSet<Camera> setLock, HashSet<Camera> setOther)
	{
		foreach (Camera cam in setLock) {
			if (setOther.Contains(cam)) { continue; }
			int mask;
			if (DictCameraMask.TryGetValue(cam, out mask)) {
				if (cam != null) {
					cam.eventMask = mask;
				}
				DictCameraMask.Remove(cam);
			}
		}
		setLock.Clear();
	}
}
