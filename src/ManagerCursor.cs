using UnityEngine;

/// <summary>
/// Cursor state shared by the scenes.
/// </summary>
public static class ManagerCursor
{
	/// <summary>
	/// The object currently carried on the cursor, or null.
	/// </summary>
	public static GameObject AttachedObjToCursor;
}
