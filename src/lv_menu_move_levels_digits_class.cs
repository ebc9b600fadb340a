/*
 * On start, creates a separate game object with no parent at this object's position and gives it a
 * new sprite renderer that shows the configured digits sprite.
 */
using UnityEngine;

#pragma warning disable 108, 114

public class lv_menu_move_levels_digits_class : MonoBehaviour 
{
    /*************/
    //Настраливаемые параметры

    public Sprite SpFullDigits; 
    /***************/ 

	// Use this for initialization
	void Start () 
    {    
         GameObject gm_new = new GameObject();
         gm_new.transform.position = gameObject.transform.position;
         SpriteRenderer sr = gm_new.AddComponent<SpriteRenderer>();
         sr.sprite = SpFullDigits;
     }  
}
