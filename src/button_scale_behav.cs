using UnityEngine;

/// <summary>
/// Hover enlargement of a main-menu button: while the cursor is over it the button grows to
/// `scale` times its size in `seconds`, and shrinks back when the cursor leaves or the button is
/// hidden.
/// </summary>
public class button_scale_behav : MonoBehaviour
{
	private bool bInited;
	private float fScaleTime;
	private float fScaleHover = 1f;
	private Vector3 scaleBase;
	private float fCurScale = 1f;
	private float fTargetScale = 1f;

	/// <summary>
	/// seconds: time of the whole growth; scale: factor at full hover. Called once, from the
	/// button's Start; the size then is the normal size.
	/// </summary>
	public void InitMyButton(float seconds, float scale)
	{
		scaleBase = transform.localScale;
		fScaleTime = seconds;
		fScaleHover = scale;
		bInited = true;
	}
	//--------------------------------
	void OnMouseEnter()
	{
		if (!bInited) { return; }
		fTargetScale = fScaleHover;
	}
	//--------------------------------
	void OnMouseExit()
	{
		if (!bInited) { return; }
		fTargetScale = 1f;
	}
	//--------------------------------
	void OnDisable()
	{
		// A hidden button gets no OnMouseExit; it comes back at its normal size.
		if (!bInited) { return; }
		fTargetScale = 1f;
		fCurScale = 1f;
		ApplyScale();
	}
	//--------------------------------
	void Update()
	{
		if (fCurScale == fTargetScale) { return; }
		float step = (fScaleHover - 1f) / fScaleTime * Time.deltaTime;
		fCurScale = Mathf.MoveTowards(fCurScale, fTargetScale, step);
		ApplyScale();
	}

	private void ApplyScale()
	{
		transform.localScale = new Vector3(scaleBase.x * fCurScale, scaleBase.y * fCurScale, scaleBase.z);
	}
}
