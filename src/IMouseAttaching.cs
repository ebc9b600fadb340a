/// <summary>
/// A component of an object that can be carried on the cursor (ManagerCursor.AttachedObjToCursor).
/// </summary>
public interface IMouseAttaching
{
	/// <summary>
	/// Puts the carried object back where it was picked up.
	/// </summary>
	void ComeBackToInitPosition();
}
