using UnityEngine;

/// <summary>
/// Look and mouse handling of a main-menu button. InitMyButton sets the state backgrounds (the
/// given Sprites, or the named sprites of atlas numAtlas) and the caption, a TextMesh made once;
/// later calls change the same caption and leave the alpha of its material, which the buttons
/// fade through animation events. The button's mouse messages swap the look and are passed on by
/// name (mOnMouseEnter, mOnMouseExit, mOnMouseDown) to the button's own control component.
/// </summary>
public class buttonfont_chang_img_behav : MonoBehaviour
{
	private const float def_pressed_time = 0.2f;
	// The caption is drawn just in front of the button.
	private const float def_title_z_offset = -0.1f;

	private StructDefineGuiBtnWithFont PStrBtn;
	private GameObject TitleTextObj;
	private Sprite spriteNorm;
	private Sprite spriteHover;
	private Sprite spritePressed;
	private bool bMouseOver;
	private bool bPressed;

	/// <summary>
	/// Sets the backgrounds and the caption. The InActive sprite and colour are kept with the rest;
	/// no button of the game is ever made inactive.
	/// </summary>
	public void InitMyButton(StructDefineGuiBtnWithFont strBtn)
	{
		PStrBtn = strBtn;

		spriteNorm = strBtn.SpriteNorm != null ? strBtn.SpriteNorm : LoadAtlasSprite(strBtn.numAtlas, strBtn.nameNorm);
		spriteHover = strBtn.SpriteHover != null ? strBtn.SpriteHover : LoadAtlasSprite(strBtn.numAtlas, strBtn.nameHover);
		spritePressed = strBtn.SpritePressed != null ? strBtn.SpritePressed : LoadAtlasSprite(strBtn.numAtlas, strBtn.namePressed);

		MakeTitle();
		ShowLook();
	}

	/// <summary>
	/// The caption object (TextMesh, MeshRenderer); made by the first InitMyButton.
	/// </summary>
	public GameObject GetTitleTextObj()
	{
		return TitleTextObj;
	}

	//--------------------------------
	void OnMouseEnter()
	{
		if (GUIUtility.hotControl != 0) { return; }
		bMouseOver = true;
		ShowLook();
		gameObject.SendMessage("mOnMouseEnter", SendMessageOptions.DontRequireReceiver);
	}
	//--------------------------------
	void OnMouseExit()
	{
		if (GUIUtility.hotControl != 0) { return; }
		bMouseOver = false;
		bPressed = false;
		ShowLook();
		gameObject.SendMessage("mOnMouseExit", SendMessageOptions.DontRequireReceiver);
	}
	//--------------------------------
	void OnMouseDown()
	{
		if (GUIUtility.hotControl != 0) { return; }
		bPressed = true;
		ShowLook();
		Invoke("reset_back", def_pressed_time);
		gameObject.SendMessage("mOnMouseDown", SendMessageOptions.DontRequireReceiver);
	}
	//--------------------------------
	void reset_back()
	{
		bPressed = false;
		ShowLook();
	}

	//--------------------------------
	private void MakeTitle()
	{
		// Every caller asks for a child caption (bMakeAsChild), without the button's tag
		// (bCopyTag false).
		if (TitleTextObj == null) {
			TitleTextObj = new GameObject(gameObject.name + "_title");
			TitleTextObj.AddComponent<MeshRenderer>();
			TitleTextObj.AddComponent<TextMesh>();
			TitleTextObj.transform.parent = transform;
		}

		Vector3 pos = transform.position + PStrBtn.posOffset;
		pos.z += def_title_z_offset;
		TitleTextObj.transform.position = pos;
		TitleTextObj.transform.rotation = PStrBtn.textRotation;

		// Fonts are not shipped as assets, so fontTemplateType selects none; style and size do
		// apply.
		TextMesh txtMesh = TitleTextObj.GetComponent<TextMesh>();
		txtMesh.text = PStrBtn.Text;
		txtMesh.characterSize = PStrBtn.characterSize;
		txtMesh.fontSize = PStrBtn.fontSize;
		txtMesh.fontStyle = PStrBtn.fontStyle;
		txtMesh.anchor = TextAnchor.MiddleCenter;
		txtMesh.alignment = TextAlignment.Center;

		SpriteRenderer spRend = GetComponent<SpriteRenderer>();
		MeshRenderer meshRend = TitleTextObj.GetComponent<MeshRenderer>();
		meshRend.sortingLayerName = spRend.sortingLayerName;
		meshRend.sortingOrder = spRend.sortingOrder + 1;
	}

	/// <summary>
	/// Pressed, hover or normal background and caption colour. The caption colour keeps the
	/// material's alpha untouched.
	/// </summary>
	private void ShowLook()
	{
		// Nothing to show before InitMyButton (the mouse may be over the button before its Start).
		if (TitleTextObj == null) { return; }

		Sprite sprite = spriteNorm;
		Color color = PStrBtn.ColorNormal;
		if (bPressed) {
			sprite = spritePressed;
			color = PStrBtn.ColorPressed;
		}
		else if (bMouseOver) {
			sprite = spriteHover;
			color = PStrBtn.ColorHover;
		}

		GetComponent<SpriteRenderer>().sprite = sprite;
		TitleTextObj.GetComponent<TextMesh>().color = color;
	}

	private static Sprite LoadAtlasSprite(int numAtlas, string name)
	{
		return Resources.Load<Sprite>("atlas" + numAtlas + "/" + name);
	}
}
