using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Queued sprite tweens run each frame by ManagerGlobaLFunc.Update: fades (appear/disappear),
/// scalings and endless pulses. Alpha is the SpriteRenderer colour of the object, or for a text the
/// material colour of its MeshRenderer (the TextMesh colour when it has none). An object has at
/// most one fade and one scaling: a new one replaces the old. A pack takes its start values on its
/// first frame, so what the caller sets right after queueing (a tint) is kept. Packs of destroyed
/// objects are dropped.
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
		public bool bScaleX;
		public bool bScaleY;
		public bool bStarted;
	}

	private class PulsePack
	{
		public GameObject obj;
		public float timeStart;
		public float seconds;
		public Vector3 scaleBase;
		public float scaleFrom;
		public float scaleTo;
		public float alphaStart;
		public float alphaTo;
		public bool bPulseScale;
		public bool bPulseAlpha;
		public bool bStarted;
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
		if (obj == null) { return; }
		RemoveFromQueueAppearDisappearPack(obj, false);
		EnsureTicking();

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
	/// Scales obj from its current scale to targetScale over seconds, on x when bScaleX and on y
	/// when bScaleY; then sends "onScalingPackEnd" to the object's components. b3 and b4 are false
	/// in every call and change nothing.
	/// </summary>
	public static void QueueScaleSprite(GameObject obj, float targetScale, bool bScaleX, bool bScaleY, float seconds, bool b3, bool b4)
	{
		if (obj == null) { return; }
		RemoveFromQueueScalingPack(obj, false);
		EnsureTicking();

		ScalingPack pack = new ScalingPack();
		pack.obj = obj;
		pack.timeStart = Time.time;
		pack.seconds = seconds;
		pack.scaleTarget = targetScale;
		pack.bScaleX = bScaleX;
		pack.bScaleY = bScaleY;
		ListScaling.Add(pack);
	}

	/// <summary>
	/// Pulses obj without end: every `seconds` it goes from its start look to the far one and
	/// back in the next `seconds`. bPulseScale: the scale goes from scaleFrom to scaleTo times its
	/// scale at the start; bPulseAlpha: the alpha goes from its value at the start to alphaTo.
	/// </summary>
	public static void QueuePulseSprite(GameObject obj, float seconds, float scaleFrom, float scaleTo, float alphaTo, bool bPulseScale, bool bPulseAlpha)
	{
		if (obj == null) { return; }
		ListPulse.RemoveAll(p => p.obj == obj);
		EnsureTicking();

		PulsePack pack = new PulsePack();
		pack.obj = obj;
		pack.timeStart = Time.time;
		pack.seconds = seconds;
		pack.scaleFrom = scaleFrom;
		pack.scaleTo = scaleTo;
		pack.alphaTo = alphaTo;
		pack.bPulseScale = bPulseScale;
		pack.bPulseAlpha = bPulseAlpha;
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
			// A pack dropped by an earlier callback in this frame is not run.
			if (!ListScaling.Contains(pack)) { continue; }
			if (!pack.bStarted) {
				pack.scaleStart = pack.obj.transform.localScale;
				pack.bStarted = true;
			}
			float T = GetProgress(curTime, pack.timeStart, pack.seconds);
			Vector3 scale = pack.scaleStart;
			if (pack.bScaleX) { scale.x = Mathf.Lerp(pack.scaleStart.x, pack.scaleTarget, T); }
			if (pack.bScaleY) { scale.y = Mathf.Lerp(pack.scaleStart.y, pack.scaleTarget, T); }
			pack.obj.transform.localScale = scale;
			if (T >= 1f) {
				ListScaling.Remove(pack);
				// The receiver may queue the next scaling of the same object.
				pack.obj.SendMessage("onScalingPackEnd", SendMessageOptions.DontRequireReceiver);
			}
		}

		foreach (PulsePack pack in ListPulse.ToArray()) {
			if (pack.obj == null) { ListPulse.Remove(pack); continue; }
			if (!pack.bStarted) {
				pack.scaleBase = pack.obj.transform.localScale;
				pack.alphaStart = GetAlpha(pack.obj);
				pack.bStarted = true;
			}
			float T = 0f;
			if (pack.seconds > 0f) {
				T = Mathf.PingPong((curTime - pack.timeStart) / pack.seconds, 1f);
			}
			if (pack.bPulseScale) {
				float k = Mathf.Lerp(pack.scaleFrom, pack.scaleTo, T);
				pack.obj.transform.localScale = new Vector3(pack.scaleBase.x * k, pack.scaleBase.y * k, pack.scaleBase.z);
			}
			if (pack.bPulseAlpha) {
				SetAlpha(pack.obj, Mathf.Lerp(pack.alphaStart, pack.alphaTo, T));
			}
		}
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// The packs run in the manager's Update; it is made here if nothing made it yet.
	/// </summary>
	private static void EnsureTicking()
	{
		ManagerGlobaLFunc tmpManager = ManagerGlobaLFunc.Instance;
	}

	private static float GetProgress(float curTime, float timeStart, float seconds)
	{
		if (seconds <= 0f) { return 1f; }
		return Mathf.Clamp01((curTime - timeStart) / seconds);
	}

	private static float GetAlpha(GameObject obj)
	{
		SpriteRenderer spRend = obj.GetComponent<SpriteRenderer>();
		if (spRend != null) { return spRend.color.a; }
		MeshRenderer meshRend = obj.GetComponent<MeshRenderer>();
		if (meshRend != null) { return meshRend.material.color.a; }
		TextMesh txtMesh = obj.GetComponent<TextMesh>();
		if (txtMesh != null) { return txtMesh.color.a; }
		return 1f;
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
		MeshRenderer meshRend = obj.GetComponent<MeshRenderer>();
		if (meshRend != null) {
			Color tmpColor = meshRend.material.color;
			tmpColor.a = alpha;
			meshRend.material.color = tmpColor;
			return;
		}
		TextMesh txtMesh = obj.GetComponent<TextMesh>();
		if (txtMesh != null) {
			Color tmpColor = txtMesh.color;
			tmpColor.a = alpha;
			txtMesh.color = tmpColor;
		}
	}
}
