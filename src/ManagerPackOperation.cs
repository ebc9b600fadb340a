using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Queued sprite tweens run each frame by ManagerGlobaLFunc.Update: fades (appear/disappear),
/// scalings and endless alpha pulses. Alpha is the SpriteRenderer colour of the object, or for a
/// text the material colour of its MeshRenderer. An object has at most one fade and one scaling: a
/// new one replaces the old. A fade takes its start alpha on its first frame, so a tint the
/// caller sets right after queueing is kept. Packs of destroyed objects are dropped.
/// </summary>
public static class ManagerPackOperation
{
	private class AppearDisappearPack
	{
		public GameObject obj;
		public float timeStart;
		public float seconds;
		public float alphaStart;
		public float alphaTarget;
		public bool bStarted;
		public bool bDeactivateAtEnd;
	}

	private class ScalingPack
	{
		public GameObject obj;
		public float timeStart;
		public float seconds;
		public Vector3 scaleStart;
		public float scaleTarget;
	}

	private class PulsePack
	{
		public GameObject obj;
		public float timeStart;
		public float seconds;
		public float alphaStart;
		public float alphaTo;
	}

	private static List<AppearDisappearPack> ListAppearDisappear = new List<AppearDisappearPack>();
	private static List<ScalingPack> ListScaling = new List<ScalingPack>();
	private static List<PulsePack> ListPulse = new List<PulsePack>();

	//-----------------------------------------------------------------------
	/// <summary>
	/// Fades obj's alpha to targetAlpha over seconds.
	/// bActivate: the object is activated at once and fades in from alpha 0.
	/// bDeactivateAtEnd: the object is deactivated when the fade ends.
	/// Without either flag the alpha only changes. b2 and b4 are false in every call and change
	/// nothing.
	/// </summary>
	public static void QueueAppearDisappearSprite(GameObject obj, float seconds, float targetAlpha = 0f, bool bActivate = false, bool b2 = false, bool bDeactivateAtEnd = false, bool b4 = false)
	{
		RemoveFromQueueAppearDisappearPack(obj, false);

		AppearDisappearPack pack = new AppearDisappearPack();
		pack.obj = obj;
		pack.timeStart = Time.time;
		pack.seconds = seconds;
		pack.alphaTarget = targetAlpha;
		pack.bDeactivateAtEnd = bDeactivateAtEnd;
		if (bActivate) {
			SetAlpha(obj, 0f);
			obj.SetActive(true);
			pack.alphaStart = 0f;
			pack.bStarted = true;
		}
		ListAppearDisappear.Add(pack);
	}

	/// <summary>
	/// Scales obj in x and y from its current scale to targetScale over seconds; then sends
	/// "onScalingPackEnd" to the object's components. Every call scales both axes (bScaleX and
	/// bScaleY true); b3 and b4 are false in every call and change nothing.
	/// </summary>
	public static void QueueScaleSprite(GameObject obj, float targetScale, bool bScaleX, bool bScaleY, float seconds, bool b3, bool b4)
	{
		RemoveFromQueueScalingPack(obj, false);

		ScalingPack pack = new ScalingPack();
		pack.obj = obj;
		pack.timeStart = Time.time;
		pack.seconds = seconds;
		pack.scaleStart = obj.transform.localScale;
		pack.scaleTarget = targetScale;
		ListScaling.Add(pack);
	}

	/// <summary>
	/// Pulses obj's alpha without end: every `seconds` it goes from its value at the start to
	/// alphaTo and back in the next `seconds`. Every call pulses the alpha only (bPulseScale false,
	/// scaleFrom = scaleTo = 1, bPulseAlpha true).
	/// </summary>
	public static void QueuePulseSprite(GameObject obj, float seconds, float scaleFrom, float scaleTo, float alphaTo, bool bPulseScale, bool bPulseAlpha)
	{
		ListPulse.RemoveAll(p => p.obj == obj);

		PulsePack pack = new PulsePack();
		pack.obj = obj;
		pack.timeStart = Time.time;
		pack.seconds = seconds;
		pack.alphaStart = GetAlpha(obj);
		pack.alphaTo = alphaTo;
		ListPulse.Add(pack);
	}

	/// <summary>
	/// Drops obj's fade where it stands. The flag is false in every call and changes nothing.
	/// </summary>
	public static void RemoveFromQueueAppearDisappearPack(GameObject obj, bool b1)
	{
		ListAppearDisappear.RemoveAll(p => p.obj == obj);
	}

	/// <summary>
	/// Drops obj's scaling where it stands, without "onScalingPackEnd". The flag is false in
	/// every call and changes nothing.
	/// </summary>
	public static void RemoveFromQueueScalingPack(GameObject obj, bool b1)
	{
		ListScaling.RemoveAll(p => p.obj == obj);
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// One frame of every pack; called from ManagerGlobaLFunc.Update.
	/// </summary>
	public static void UpdatePacks()
	{
		float curTime = Time.time;

		foreach (AppearDisappearPack pack in ListAppearDisappear.ToArray()) {
			if (pack.obj == null) { ListAppearDisappear.Remove(pack); continue; }
			if (!pack.bStarted) {
				pack.alphaStart = GetAlpha(pack.obj);
				pack.bStarted = true;
			}
			float T = GetProgress(curTime, pack.timeStart, pack.seconds);
			SetAlpha(pack.obj, Mathf.Lerp(pack.alphaStart, pack.alphaTarget, T));
			if (T >= 1f) {
				ListAppearDisappear.Remove(pack);
				if (pack.bDeactivateAtEnd) {
					pack.obj.SetActive(false);
				}
			}
		}

		foreach (ScalingPack pack in ListScaling.ToArray()) {
			if (pack.obj == null) { ListScaling.Remove(pack); continue; }
			float T = GetProgress(curTime, pack.timeStart, pack.seconds);
			Vector3 scale = pack.scaleStart;
			scale.x = Mathf.Lerp(pack.scaleStart.x, pack.scaleTarget, T);
			scale.y = Mathf.Lerp(pack.scaleStart.y, pack.scaleTarget, T);
			pack.obj.transform.localScale = scale;
			if (T >= 1f) {
				ListScaling.Remove(pack);
				// The receiver may queue the next scaling of the same object.
				pack.obj.SendMessage("onScalingPackEnd", SendMessageOptions.DontRequireReceiver);
			}
		}

		foreach (PulsePack pack in ListPulse.ToArray()) {
			if (pack.obj == null) { ListPulse.Remove(pack); continue; }
			float T = Mathf.PingPong((curTime - pack.timeStart) / pack.seconds, 1f);
			SetAlpha(pack.obj, Mathf.Lerp(pack.alphaStart, pack.alphaTo, T));
		}
	}

	//-----------------------------------------------------------------------
	private static float GetProgress(float curTime, float timeStart, float seconds)
	{
		return Mathf.Clamp01((curTime - timeStart) / seconds);
	}

	private static float GetAlpha(GameObject obj)
	{
		SpriteRenderer spRend = obj.GetComponent<SpriteRenderer>();
		if (spRend != null) { return spRend.color.a; }
		return obj.GetComponent<MeshRenderer>().material.color.a;
	}

	private static void SetAlpha(GameObject obj, float alpha)
	{
		SpriteRenderer spRend = obj.GetComponent<SpriteRenderer>();
		if (spRend != null) {
			Color tmpColor = spRend.color;
			tmpColor.a = alpha;
			spRend.color = tmpColor;
			return;
		}
		Material mat = obj.GetComponent<MeshRenderer>().material;
		Color matColor = mat.color;
		matColor.a = alpha;
		mat.color = matColor;
	}
}
