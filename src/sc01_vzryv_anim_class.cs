/*
 * Plays a 16-frame explosion once its public flag is 1. It steps every 0.03 s or more, then
 * destroys its own object.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

//-----------------------------
public class sc01_vzryv_anim_class : MonoBehaviour
{
	public int flag;
	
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
	
	private Sprite[] mas_sprite;
	
	private float TimeToGo;
	
	private int num_sprite=1;
	
	void Start ()
	{
		mas_sprite = new Sprite[17];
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
	}
	//---------------------------------
	void Update ()
	{
		// With any other flag value the object stays idle on whatever sprite it has.
		if (flag == 1)
		{
			// TimeToGo starts at 0, so when flag is set the first frame appears on the next
			// Update.
			if (Time.time-TimeToGo>0.03f)
			{
				GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
				num_sprite++;
				// On the Update that assigns cat_16, the counter reaches 17 and the object is
				// destroyed.
				if (num_sprite==17) { num_sprite=1; Destroy(this.gameObject); }
				TimeToGo = Time.time;
			}
		}
	}
}
