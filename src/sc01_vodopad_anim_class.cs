/*
 * Loops 10 waterfall frames, one step every 0.1 s or more.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

//-----------------------------
public class sc01_vodopad_anim_class : MonoBehaviour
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
	
	private Sprite[] mas_sprite;
	
	private float TimeToGo;
	
	private int num_sprite=1;
	
	void Start ()
	{
		// Only slots 1 to 10 are filled.
		mas_sprite = new Sprite[21];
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
	}
	//---------------------------------
	void Update ()
	{
		if (Time.time-TimeToGo>0.1f)
		{
			GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
			num_sprite++;
			// Wraps after cat_10, so indices beyond slot 10 are never read.
			if (num_sprite==11) { num_sprite=1; }
			TimeToGo = Time.time;
		}
	}
}
