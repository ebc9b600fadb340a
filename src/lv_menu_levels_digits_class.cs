/*
 * Spawns a new object at this object's position and gives it a SpriteRenderer that shows
 * SpFullDigits at Start.
 */
using UnityEngine;

public class lv_menu_levels_digits_class : MonoBehaviour {
	
	public Sprite SpFullDigits;
	
	//---------
	void Start () {
		GameObject NewObj = new GameObject();
		NewObj.transform.position = transform.position;
		SpriteRenderer NewObjSpriteRenderer = NewObj.AddComponent<SpriteRenderer>();
		NewObjSpriteRenderer.sprite = SpFullDigits;
		
	}
}
