/*
 * Loops 18 waterfall frames, moving one step whenever more than 0.05 s has passed since the last
 * step.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

//-----------------------------
public class sc01_vodopad1_anim_class : MonoBehaviour
{
	public Sprite cat_01;
	public Sprite cat_02;
	public Sprite cat_03;
	public Sprite cat_04;
	public Sprite cat_05;
	public Sprite cat_06;
	public Sprite cat_07;
	public Sprite cat_08;
	public Sprite cat_09;
	public Sprite cat_10;
	public Sprite cat_11;
	public Sprite cat_12;
	public Sprite cat_13;
	public Sprite cat_14;
	public Sprite cat_15;
	public Sprite cat_16;
	public Sprite cat_17;
	public Sprite cat_18;
	
	private Sprite[] mas_sprite;
	
	private float TimeToGo;
	
	private int num_sprite=1;
	
	void Start ()
	{
		// There are 19 slots with slot 0 unused, so num_sprite runs from 1 to 18.
		mas_sprite = new Sprite[19];
		mas_sprite[1]=cat_01;
		mas_sprite[2]=cat_02;
		mas_sprite[3]=cat_03;
		mas_sprite[4]=cat_04;
		mas_sprite[5]=cat_05;
		mas_sprite[6]=cat_06;
		mas_sprite[7]=cat_07;
		mas_sprite[8]=cat_08;
		mas_sprite[9]=cat_09;
		mas_sprite[10]=cat_10;
		mas_sprite[11]=cat_11;
		mas_sprite[12]=cat_12;
		mas_sprite[13]=cat_13;
		mas_sprite[14]=cat_14;
		mas_sprite[15]=cat_15;
		mas_sprite[16]=cat_16;
		mas_sprite[17]=cat_17;
		mas_sprite[18]=cat_18;
	}
	//---------------------------------
	void Update ()
	{
		// TimeToGo starts at 0, so the first frame shows as soon as game time passes 0.05 s. There
		// is at most one step per Update, and timing restarts from each step.
		if (Time.time-TimeToGo>0.05f)
		{
			GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
			num_sprite++;
			// After cat_18 is shown, the counter reaches 19 and wraps back to 1.
			if (num_sprite==19) { num_sprite=1; }
			TimeToGo = Time.time;
		}
	}
}
