/*
 * Animates its sprite through frames 1 to 5 while flag is 1, one step each time more than 0.03 s
 * has passed, and destroys its object after three full passes.
 */
using UnityEngine;

public class sc01_molniya_anim_class : MonoBehaviour
{
	public int flag;
	public int num_cykl;
	private int num_sprite=1;
	public Sprite cat_01;
	public Sprite cat_02;
	public Sprite cat_03;
	public Sprite cat_04;
	public Sprite cat_05;
	private Sprite[] mas_sprite;
	private float TimeToGo;
	// Use this for initialization
	void Start ()
	{
		// Slot 0 is left empty so frame numbers 1 to 5 index the array directly.
		mas_sprite = new Sprite[6];		
		mas_sprite[1]=cat_01;
		mas_sprite[2]=cat_02;
		mas_sprite[3]=cat_03;
		mas_sprite[4]=cat_04;
		mas_sprite[5]=cat_05;
		num_cykl=0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(flag==1 && (Time.time - TimeToGo > 0.03))	//0.03
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];            
			num_sprite++;
			if(num_sprite==6)
			{
				num_sprite=1;
				num_cykl++;
				if(num_cykl==3)
					Destroy(gameObject);
			}
			
			TimeToGo = Time.time;
		}
	}
}
