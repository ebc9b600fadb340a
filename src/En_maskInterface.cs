/// <summary>
/// Interfaces that may not be open together (ManagerGlobaLFunc.CanOpenInterface).
/// </summary>
public enum En_maskInterface
{
	optmenu
}
