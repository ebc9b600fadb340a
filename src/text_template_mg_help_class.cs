using UnityEngine;

/// <summary>
/// Marks a help row template (sc01_help_class.help_stroka_*). The template itself is never shown:
/// it hides itself when it first wakes. sc01_help_class removes this component from each copy
/// before activating it, so the copies stay visible.
/// </summary>
public class text_template_mg_help_class : MonoBehaviour
{
	void Awake ()
	{
		gameObject.SetActive(false);
	}
}
