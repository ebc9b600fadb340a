/// <summary>
/// Font of a main-menu button caption (StructDefineGuiBtnWithFont.fontTemplateType).
/// </summary>
public enum En_typeFontTemplate
{
	arial_font,
	cust_font1
}
