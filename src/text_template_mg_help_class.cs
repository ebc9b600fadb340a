using UnityEngine;

/// <summary>
/// Marks a help row template (sc01_help_class.help_stroka_*). The templates are never shown (they
/// are inactive in the scene); sc01_help_class removes this component from each copy before
/// activating it. It needs no member.
/// </summary>
public class text_template_mg_help_class : MonoBehaviour
{
}
