using UnityEngine;

/// <summary>
/// Look of a main-menu button, handed to buttonfont_chang_img_behav.InitMyButton: the background
/// for each state (a Sprite, or a name in atlas numAtlas when the Sprite is null) and the caption.
/// A struct of exactly these fields: the callers declare it without new and assign every field.
/// </summary>
public struct StructDefineGuiBtnWithFont
{
	public Sprite SpriteNorm;
	public Sprite SpriteHover;
	public Sprite SpritePressed;
	public Sprite SpriteInActive;

	public int numAtlas;
	public string nameNorm;
	public string nameHover;
	public string namePressed;
	public string nameInActive;

	public float characterSize;
	public Color ColorHover;
	public Color ColorInActive;
	public Color ColorNormal;
	public Color ColorPressed;

	public int fontSize;
	public FontStyle fontStyle;

	/// <summary>
	/// The caption takes the button's tag.
	/// </summary>
	public bool bCopyTag;
	/// <summary>
	/// The caption is made a child of the button, so it moves and hides with it.
	/// </summary>
	public bool bMakeAsChild;

	public En_typeFontTemplate fontTemplateType;
	public Quaternion textRotation;
	/// <summary>
	/// Caption position relative to the button's position.
	/// </summary>
	public Vector3 posOffset;
	public string Text;
}
