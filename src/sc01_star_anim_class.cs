/*
 * Loops its sprite endlessly through frames 1 to 4, changing frame each time more than 0.05 s has
 * passed since the last change.
 */
using UnityEngine;

public class sc01_star_anim_class : MonoBehaviour
{
	private int num_sprite=1;
	public  Sprite   cat_01;
	public  Sprite   cat_02;
	public  Sprite   cat_03;
	public  Sprite   cat_04;		
	private Sprite[] mas_sprite;
	private float TimeToGo;
	// Use this for initialization
	void Start ()
	{
		// Slot 0 stays unused so frame numbers 1 to 4 index the array directly.
		mas_sprite = new Sprite[5];		
		mas_sprite[1]=cat_01;
		mas_sprite[2]=cat_02;
		mas_sprite[3]=cat_03;
		mas_sprite[4]=cat_04;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if((Time.time - TimeToGo > 0.05))
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];            
			num_sprite++;
			if(num_sprite==5)
			{
				num_sprite=1;
			}
			
			TimeToGo = Time.time;
		}
	}
}
