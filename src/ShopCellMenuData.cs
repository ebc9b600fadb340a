using UnityEngine;

/// <summary>
/// Data of one shop cell, filled by UserDefinedClass.GetShopCellMenuData: the cell picture and,
/// matched by index, the sub-menu pictures, their prices and where a purchase lands in the scene.
/// </summary>
public class ShopCellMenuData
{
	public string ImageCellName;
	public string[] ArrayImageNameSubMenu;
	public string[] ArrayPriceSubMenu;
	public Vector3[] Arrayposv3PurchaseOnScene;
}
