using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Visual effects of the minigame, on the controller's effect_obj. Bursts (a piece breaking, the
/// bomb, the lightning flash, the colour clear) and the mushroom's selection beam are sprite
/// objects that grow and fade out, then remove themselves. A lightning bolt stays until its caller
/// destroys it. The crosshair follows SetCrossEffectToPosition and hides itself once the calls
/// stop (shooting has ended). Sprites come from Resources "effects/&lt;name&gt;".
/// </summary>
public class control_effect_clearit3_class : MonoBehaviour
{
	private const string def_effect_folder = "effects/";
	// The crosshair hides when it has not been placed for this long.
	private const float def_cross_hide_time = 0.1f;

	private class EffectItem
	{
		public GameObject obj;
		public SpriteRenderer spRend;
		public float timeStart;
		public float lifetime;
		public Vector3 scaleFrom;
		public Vector3 scaleTo;
	}

	private List<EffectItem> ListEffects = new List<EffectItem>();
	private GameObject CrossObj;
	private float fTimeCrossSet;

	//-----------------------------------------------------------------------
	/// <summary>
	/// A piece breaks at pos: a small burst in the piece's colour.
	/// </summary>
	public void ActivateElementExplosion(Vector3 pos, Color tint)
	{
		tint.a = 1f;
		MakeBurst("eff_element_explosion", pos, tint, 0.5f, 0.3f, 0.8f);
	}

	/// <summary>
	/// The bomb goes off at pos: a burst over the cells around it.
	/// </summary>
	public void ActivateBombExplosion(Vector3 pos)
	{
		MakeBurst("eff_bomb_explosion", pos, Color.white, 0.6f, 0.4f, 1.4f);
	}

	/// <summary>
	/// Flash of the lightning bonus over the board (pos is the board centre).
	/// </summary>
	public void ActivateLightingExplosion(Vector3 pos)
	{
		MakeBurst("eff_lighting_explosion", pos, Color.white, 0.6f, 2f, 7f);
	}

	/// <summary>
	/// A lightning bolt from `from` to `to`, `scale` times its normal thickness and length. It
	/// stays until the caller destroys the returned object.
	/// </summary>
	public GameObject ActivateLighting(Vector3 from, Vector3 to, Vector3 scale)
	{
		GameObject obj = MakeBeam("eff_lighting", from, to);
		obj.transform.localScale = Vector3.Scale(obj.transform.localScale, scale);
		return obj;
	}

	/// <summary>
	/// Wave of the colour-clear bonus over the board (pos is the board centre).
	/// </summary>
	public void ActivateOneColorExplosion(Vector3 pos)
	{
		MakeBurst("eff_one_color_explosion", pos, Color.white, 0.6f, 1f, 7f);
	}

	/// <summary>
	/// Puts the crosshair at pos (x and y; it is drawn at the effects' depth) and shows it.
	/// </summary>
	public void SetCrossEffectToPosition(Vector3 pos)
	{
		if (CrossObj == null) {
			CrossObj = MakeSpriteObj("eff_cross", Color.white);
		}
		CrossObj.transform.position = new Vector3(pos.x, pos.y, 0f);
		CrossObj.SetActive(true);
		fTimeCrossSet = Time.time;
	}

	/// <summary>
	/// The mushroom's beam from `from` to the cell it picked at `to`; fades out.
	/// </summary>
	public void ActivateSelectEffect(Vector3 from, Vector3 to)
	{
		GameObject obj = MakeBeam("eff_select", from, to);
		AddEffect(obj, 0.4f, obj.transform.localScale, obj.transform.localScale);
	}

	//-----------------------------------------------------------------------
	void Update()
	{
		foreach (EffectItem item in ListEffects.ToArray()) {
			float T = Mathf.Clamp01((Time.time - item.timeStart) / item.lifetime);
			item.obj.transform.localScale = Vector3.Lerp(item.scaleFrom, item.scaleTo, T);
			// Every effect starts opaque.
			Color tmpColor = item.spRend.color;
			tmpColor.a = 1f - T;
			item.spRend.color = tmpColor;
			if (T >= 1f) {
				ListEffects.Remove(item);
				Destroy(item.obj);
			}
		}

		if (CrossObj != null && CrossObj.activeSelf && Time.time - fTimeCrossSet > def_cross_hide_time) {
			CrossObj.SetActive(false);
		}
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// A burst at pos growing from sizeFrom to sizeTo world units while it fades out over
	/// lifetime seconds.
	/// </summary>
	private void MakeBurst(string spriteName, Vector3 pos, Color color, float lifetime, float sizeFrom, float sizeTo)
	{
		GameObject obj = MakeSpriteObj(spriteName, color);
		obj.transform.position = pos;
		Vector3 spriteSize = GetSpriteSize(obj);
		Vector3 scaleFrom = new Vector3(sizeFrom / spriteSize.x, sizeFrom / spriteSize.y, 1f);
		Vector3 scaleTo = new Vector3(sizeTo / spriteSize.x, sizeTo / spriteSize.y, 1f);
		obj.transform.localScale = scaleFrom;
		AddEffect(obj, lifetime, scaleFrom, scaleTo);
	}

	/// <summary>
	/// A white beam sprite stretched from `from` to `to` (its length along its x axis).
	/// </summary>
	private GameObject MakeBeam(string spriteName, Vector3 from, Vector3 to)
	{
		GameObject obj = MakeSpriteObj(spriteName, Color.white);
		Vector3 delta = to - from;
		float length = new Vector2(delta.x, delta.y).magnitude;
		Vector3 spriteSize = GetSpriteSize(obj);
		obj.transform.position = (from + to) * 0.5f;
		obj.transform.rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(delta.y, delta.x) * Mathf.Rad2Deg);
		obj.transform.localScale = new Vector3(length / spriteSize.x, 1f, 1f);
		return obj;
	}

	private GameObject MakeSpriteObj(string spriteName, Color color)
	{
		GameObject obj = new GameObject(spriteName);
		SpriteRenderer spRend = obj.AddComponent<SpriteRenderer>();
		spRend.sprite = Resources.Load<Sprite>(def_effect_folder + spriteName);
		spRend.color = color;
		return obj;
	}

	private void AddEffect(GameObject obj, float lifetime, Vector3 scaleFrom, Vector3 scaleTo)
	{
		EffectItem item = new EffectItem();
		item.obj = obj;
		item.spRend = obj.GetComponent<SpriteRenderer>();
		item.timeStart = Time.time;
		item.lifetime = lifetime;
		item.scaleFrom = scaleFrom;
		item.scaleTo = scaleTo;
		ListEffects.Add(item);
	}

	private static Vector3 GetSpriteSize(GameObject obj)
	{
		return obj.GetComponent<SpriteRenderer>().sprite.bounds.size;
	}
}
