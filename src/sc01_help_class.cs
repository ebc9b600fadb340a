/*
 * Builds a help panel from six text entries read through xml_processing. On the first help_begin
 * call it clones a template TextMesh object for each wrapped row, word-wraps each entry by
 * measuring the rendered width, and stacks the rows below the top of the frame sprite on this
 * object. Each entry keeps its own list of row objects, and the posetili flag makes later
 * help_begin calls only reactivate the stored rows. next_page hides all rows and then this object,
 * and unlock releases the full mouse lock held by ControlMouseEvents.
 */
using UnityEngine;
using System.Collections.Generic;

public class sc01_help_class : MonoBehaviour {
	/// <summary>
	/// Template objects cloned for each entry's rows; each must carry a TextMesh and a
	/// MeshRenderer, since the build loop reads both from every clone.
	/// </summary>
	public GameObject help_stroka_1, help_stroka_2, help_stroka_4, help_stroka_6, help_stroka_7, help_stroka_8;
	/// <summary>
	/// Row clones per entry, in top-to-bottom order; help_begin replaces these with fresh lists on
	/// its first run, so anything assigned in the Inspector is dropped.
	/// </summary>
	public List<GameObject> List_help_stroka_1, List_help_stroka_2, List_help_stroka_4, List_help_stroka_6, List_help_stroka_7, List_help_stroka_8;
	private int num_page;
	private string text_atrrib;
	string[] bufWords;
	/// <summary>
	/// firstStepinRow holds the row text with the newest word appended; secondStepinRow holds the
	/// last text that measured within the limit.
	/// </summary>
	string firstStepinRow, secondStepinRow;
	/// <summary>
	/// Shared by all six build blocks: i is the row index within the current entry, j the index of
	/// the next unplaced word, k the word cursor; each block resets all three before use.
	/// </summary>
	int i,j,k;
	GameObject gObj;
	Vector3 pos_v3;
	SpriteRenderer spRendFrame;
	/// <summary>
	/// 0 until the first help_begin builds the rows, then 1 for the life of this component.
	/// </summary>
	int posetili=0;

	/// <summary>
	/// Row width limit in world units for the wrap check. It is static, so all instances share it;
	/// help_begin sets 6.534 for the first entry and 4.554 before the second, and entries 4 to 8
	/// keep that 4.554.
	/// </summary>
	private static float maxSizeHelpTextMg=1f;
	
	void Start () {
	}

		public void help_begin()
		{
			// Rows already exist from an earlier call, so they are shown again instead of
			// rereading the XML and cloning duplicates.
			if (posetili==1)
			{
				foreach(GameObject buf_gObj in List_help_stroka_1)
				{
					buf_gObj.SetActive(true);
				}
				foreach(GameObject buf_gObj in List_help_stroka_2)
				{
					buf_gObj.SetActive(true);
				}
				foreach(GameObject buf_gObj in List_help_stroka_4)
				{
					buf_gObj.SetActive(true);
				}
				foreach(GameObject buf_gObj in List_help_stroka_6)
				{
					buf_gObj.SetActive(true);
				}
				foreach(GameObject buf_gObj in List_help_stroka_7)
				{
					buf_gObj.SetActive(true);
				}
				foreach(GameObject buf_gObj in List_help_stroka_8)
				{
					buf_gObj.SetActive(true);
				}
				return;
			}
			posetili=1;
			num_page=1;

			List_help_stroka_1=new List<GameObject> ();
			List_help_stroka_2=new List<GameObject> ();
			List_help_stroka_4=new List<GameObject> ();
			List_help_stroka_6=new List<GameObject> ();
			List_help_stroka_7=new List<GameObject> ();
			List_help_stroka_8=new List<GameObject> ();


			// The frame sprite's height fixes the top edge from which every row position below is
			// measured.
			spRendFrame=this.gameObject.GetComponent<SpriteRenderer>();
		maxSizeHelpTextMg=6.534f;
		// The first entry uses the wider limit and no x offset; a failed read leaves its list
		// empty and the method moves on to the next entry.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka1");
		if (xml_processing.GetLastXmlOperState())
		{
			text_atrrib=xml_processing.GetXmlAttrValue("text");
			// Splits on single spaces only, so two spaces in a row yield an empty word, which
			// shows up as an extra space in the row.
			bufWords=text_atrrib.Split(new char[]{' '});
			i=0;
			j=0;
			k=0;
			// String.Split always returns at least one element, so an empty text still produces
			// one empty row.
			if (bufWords.Length>0)
			{
				// k is only set by the inner for loop, so the while loop ends once the for loop
				// runs past the last word. A single word wider than the limit is kept on a row
				// of its own, so j always moves forward.
				while (k<bufWords.Length)
				{
					firstStepinRow=string.Empty;
					secondStepinRow=string.Empty;
					// A new clone for each row; the template itself is left untouched here.
					gObj=(GameObject)Instantiate(help_stroka_1);
					// Removes text_template_mg_help_class from the clone, so only the template
					// carries that component.
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					// The clone is activated before its text is measured below.
					gObj.SetActive(true);
					TextMesh txtMesh=gObj.GetComponent<TextMesh>();
					txtMesh.text=string.Empty;
					MeshRenderer meshRend=gObj.GetComponent<MeshRenderer>();
					List_help_stroka_1.Add(gObj);
					
					pos_v3=this.gameObject.transform.position;
					// Rows step down 0.24 units each from 0.55 below the frame top: with a frame 4
					// units tall, row 0 sits 1.45 above this object's centre and row 1 at 1.21.
					pos_v3.y+=spRendFrame.bounds.size.y/2f-0.55f-0.24f*i;
					// One unit lower z than the frame, which puts the text in front of it for a
					// camera looking along +z.
					pos_v3.z-=1;
					gObj.transform.position=pos_v3;
					// Parented after positioning; assigning transform.parent keeps the world
					// position set above, and the row then moves with the panel.
					gObj.transform.parent=this.gameObject.transform;
					
					// Greedy wrap: append one word, measure the rendered width, and keep it while
					// the width stays under maxSizeHelpTextMg or the row has no text yet. j counts accepted words, so
					// the next row starts at the first word that did not fit.
					for (k=j;k<bufWords.Length;k++)
					{
						if (string.IsNullOrEmpty(firstStepinRow))
						{
							firstStepinRow+=bufWords[k];
						}
						else
						{
							firstStepinRow+=" "+bufWords[k];
						}
						txtMesh.text=firstStepinRow;
						if (meshRend.bounds.size.x<maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
						{
							j+=1;
							secondStepinRow=firstStepinRow;
						}
						else
						{
							// The word that overflowed is taken back off by restoring the last
							// text that fit. A first word that is already too wide is kept above,
							// so j always moves.
							txtMesh.text=secondStepinRow;
							break;
						}
					}//for (k=j                                                                         
					// Example with the 6.534 limit: words a, b, c where "a b" measures 5 and "a b
					// c" measures 7. Row 0 takes a and b (j=2), reverts to "a b" on c and breaks
					// with k=2. Row 1 takes c, the for loop ends with k=3, and the while loop
					// stops with two rows built.
					i+=1;
				}//while (k<bufWords.Length)
			}//if (bufWords.Length>0)
			else
			{
				Debug.Log("NO XML");
			}
		}//if (xml_processing.GetLastXmlOperState())
		

		// Entry 2 and the later entries wrap at this narrower width and are shifted 0.71 units
		// right.
		maxSizeHelpTextMg=4.554f;
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka2");
		if (xml_processing.GetLastXmlOperState())
		{
			
			text_atrrib=xml_processing.GetXmlAttrValue("text");
			bufWords=text_atrrib.Split(new char[]{' '});
			i=0;
			j=0;
			k=0;
			if (bufWords.Length>0)
			{
				while (k<bufWords.Length)
				{
					firstStepinRow=string.Empty;
					secondStepinRow=string.Empty;
					gObj=(GameObject)Instantiate(help_stroka_2);
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);
					TextMesh txtMesh=gObj.GetComponent<TextMesh>();
					txtMesh.text=string.Empty;
					MeshRenderer meshRend=gObj.GetComponent<MeshRenderer>();
					List_help_stroka_2.Add(gObj);
					
					pos_v3=this.gameObject.transform.position;
					pos_v3.x+=0.71f	;
					// Entry 2 starts 1.635 below the frame top (0.5 + 1.135); entries 4, 6, 7 and
					// 8 start at 2.675, 3.815, 4.805 and 5.74. Each block's start does not depend
					// on how many rows the block above produced.
					pos_v3.y+=spRendFrame.bounds.size.y/2f-0.5f-1.135f-0.24f*i;
					pos_v3.z-=1;
					gObj.transform.position=pos_v3;
					gObj.transform.parent=this.gameObject.transform;
					
					// Same greedy wrap as entry 1, measured against the 4.554 limit.
					for (k=j;k<bufWords.Length;k++)
					{
						if (string.IsNullOrEmpty(firstStepinRow))
						{
							firstStepinRow+=bufWords[k];
						}
						else
						{
							firstStepinRow+=" "+bufWords[k];
						}
						txtMesh.text=firstStepinRow;
						if (meshRend.bounds.size.x<maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
						{
							j+=1;
							secondStepinRow=firstStepinRow;
						}
						else
						{
							txtMesh.text=secondStepinRow;
							break;
						}
					}//for (k=j
					i+=1;
				}//while (k<bufWords.Length)
			}//if (bufWords.Length>0)
			else
			{
				Debug.Log("NO XML");
			}
		}//if (xml_processing.GetLastXmlOperState())

		// No limit is set here; the wrap below measures against the value already in
		// maxSizeHelpTextMg.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka4");
		if (xml_processing.GetLastXmlOperState())
		{
			
			text_atrrib=xml_processing.GetXmlAttrValue("text");
			bufWords=text_atrrib.Split(new char[]{' '});
			i=0;
			j=0;
			k=0;
			if (bufWords.Length>0)
			{
				while (k<bufWords.Length)
				{
					firstStepinRow=string.Empty;
					secondStepinRow=string.Empty;
					gObj=(GameObject)Instantiate(help_stroka_4);
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);
					TextMesh txtMesh=gObj.GetComponent<TextMesh>();
					txtMesh.text=string.Empty;
					MeshRenderer meshRend=gObj.GetComponent<MeshRenderer>();
					List_help_stroka_4.Add(gObj);
					
					pos_v3=this.gameObject.transform.position;
					pos_v3.x+=0.71f	;
					pos_v3.y+=spRendFrame.bounds.size.y/2f-0.5f-2.175f-0.24f*i;
					pos_v3.z-=1;
					gObj.transform.position=pos_v3;
					gObj.transform.parent=this.gameObject.transform;
					
					for (k=j;k<bufWords.Length;k++)
					{
						if (string.IsNullOrEmpty(firstStepinRow))
						{
							firstStepinRow+=bufWords[k];
						}
						else
						{
							firstStepinRow+=" "+bufWords[k];
						}
						txtMesh.text=firstStepinRow;
						if (meshRend.bounds.size.x<maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
						{
							j+=1;
							secondStepinRow=firstStepinRow;
						}
						else
						{
							txtMesh.text=secondStepinRow;
							break;
						}
					}//for (k=j
					i+=1;
				}//while (k<bufWords.Length)
			}//if (bufWords.Length>0)
			else
			{
				Debug.Log("NO XML");
			}
		}//if (xml_processing.GetLastXmlOperState())

		// Rows go to List_help_stroka_6; a failed read leaves that list empty, and the show and
		// hide loops then simply do nothing for it.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka6");
		if (xml_processing.GetLastXmlOperState())
		{
			
			text_atrrib=xml_processing.GetXmlAttrValue("text");
			bufWords=text_atrrib.Split(new char[]{' '});
			i=0;
			j=0;
			k=0;
			if (bufWords.Length>0)
			{
				while (k<bufWords.Length)
				{
					firstStepinRow=string.Empty;
					secondStepinRow=string.Empty;
					gObj=(GameObject)Instantiate(help_stroka_6);
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);
					TextMesh txtMesh=gObj.GetComponent<TextMesh>();
					txtMesh.text=string.Empty;
					MeshRenderer meshRend=gObj.GetComponent<MeshRenderer>();
					List_help_stroka_6.Add(gObj);
					
					pos_v3=this.gameObject.transform.position;
					pos_v3.x+=0.71f	;
					pos_v3.y+=spRendFrame.bounds.size.y/2f-0.5f-3.315f-0.24f*i;
					pos_v3.z-=1;
					gObj.transform.position=pos_v3;
					gObj.transform.parent=this.gameObject.transform;
					
					for (k=j;k<bufWords.Length;k++)
					{
						if (string.IsNullOrEmpty(firstStepinRow))
						{
							firstStepinRow+=bufWords[k];
						}
						else
						{
							firstStepinRow+=" "+bufWords[k];
						}
						txtMesh.text=firstStepinRow;
						if (meshRend.bounds.size.x<maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
						{
							j+=1;
							secondStepinRow=firstStepinRow;
						}
						else
						{
							txtMesh.text=secondStepinRow;
							break;
						}
					}//for (k=j
					i+=1;
				}//while (k<bufWords.Length)
			}//if (bufWords.Length>0)
			else
			{
				Debug.Log("NO XML");
			}
		}//if (xml_processing.GetLastXmlOperState())

		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka7");
		if (xml_processing.GetLastXmlOperState())
		{
			
			text_atrrib=xml_processing.GetXmlAttrValue("text");
			bufWords=text_atrrib.Split(new char[]{' '});
			i=0;
			j=0;
			k=0;
			if (bufWords.Length>0)
			{
				while (k<bufWords.Length)
				{
					firstStepinRow=string.Empty;
					secondStepinRow=string.Empty;
					gObj=(GameObject)Instantiate(help_stroka_7);
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);
					TextMesh txtMesh=gObj.GetComponent<TextMesh>();
					txtMesh.text=string.Empty;
					MeshRenderer meshRend=gObj.GetComponent<MeshRenderer>();
					List_help_stroka_7.Add(gObj);
					
					pos_v3=this.gameObject.transform.position;
					pos_v3.x+=0.71f	;
					pos_v3.y+=spRendFrame.bounds.size.y/2f-0.5f-4.305f-0.24f*i;
					pos_v3.z-=1;
					gObj.transform.position=pos_v3;
					gObj.transform.parent=this.gameObject.transform;
					
					for (k=j;k<bufWords.Length;k++)
					{
						if (string.IsNullOrEmpty(firstStepinRow))
						{
							firstStepinRow+=bufWords[k];
						}
						else
						{
							firstStepinRow+=" "+bufWords[k];
						}
						txtMesh.text=firstStepinRow;
						if (meshRend.bounds.size.x<maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
						{
							j+=1;
							secondStepinRow=firstStepinRow;
						}
						else
						{
							txtMesh.text=secondStepinRow;
							break;
						}
					}//for (k=j
					i+=1;
				}//while (k<bufWords.Length)
			}//if (bufWords.Length>0)
			else
			{
				Debug.Log("NO XML");
			}
		}//if (xml_processing.GetLastXmlOperState())

		// Last entry; its rows start lowest, 5.74 below the frame top.
		xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka8");
		if (xml_processing.GetLastXmlOperState())
		{
			
			text_atrrib=xml_processing.GetXmlAttrValue("text");
			bufWords=text_atrrib.Split(new char[]{' '});
			i=0;
			j=0;
			k=0;
			if (bufWords.Length>0)
			{
				while (k<bufWords.Length)
				{
					firstStepinRow=string.Empty;
					secondStepinRow=string.Empty;
					gObj=(GameObject)Instantiate(help_stroka_8);
					DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
					gObj.SetActive(true);
					TextMesh txtMesh=gObj.GetComponent<TextMesh>();
					txtMesh.text=string.Empty;
					MeshRenderer meshRend=gObj.GetComponent<MeshRenderer>();
					List_help_stroka_8.Add(gObj);
					
					pos_v3=this.gameObject.transform.position;
					pos_v3.x+=0.71f	;
					pos_v3.y+=spRendFrame.bounds.size.y/2f-0.5f-5.24f-0.24f*i;
					pos_v3.z-=1;
					gObj.transform.position=pos_v3;
					gObj.transform.parent=this.gameObject.transform;
					
					for (k=j;k<bufWords.Length;k++)
					{
						if (string.IsNullOrEmpty(firstStepinRow))
						{
							firstStepinRow+=bufWords[k];
						}
						else
						{
							firstStepinRow+=" "+bufWords[k];
						}
						txtMesh.text=firstStepinRow;
						if (meshRend.bounds.size.x<maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
						{
							j+=1;
							secondStepinRow=firstStepinRow;
						}
						else
						{
							txtMesh.text=secondStepinRow;
							break;
						}
					}//for (k=j
					i+=1;
				}//while (k<bufWords.Length)
			}//if (bufWords.Length>0)
			else
			{
				Debug.Log("NO XML");
			}
		}//if (xml_processing.GetLastXmlOperState())
		
			// Each clone was already activated while being measured; this pass matches the
			// early-return path and makes every stored row visible.
			foreach(GameObject buf_gObj in List_help_stroka_1)
			{
				buf_gObj.SetActive(true);
			}
			foreach(GameObject buf_gObj in List_help_stroka_2)
			{
				buf_gObj.SetActive(true);
			}
			foreach(GameObject buf_gObj in List_help_stroka_4)
			{
				buf_gObj.SetActive(true);
			}
			foreach(GameObject buf_gObj in List_help_stroka_6)
			{
				buf_gObj.SetActive(true);
			}
			foreach(GameObject buf_gObj in List_help_stroka_7)
			{
				buf_gObj.SetActive(true);
			}
			foreach(GameObject buf_gObj in List_help_stroka_8)
			{
				buf_gObj.SetActive(true);
			}
			
		}

	/// <summary>
	/// Hides every row and then the panel object itself. The rows stay in their lists, so a later
	/// help_begin shows them again without rebuilding.
	/// </summary>
	public void next_page()
	{
		foreach(GameObject buf_gObj in List_help_stroka_1)
		{
			buf_gObj.SetActive(false);
		}
		foreach(GameObject buf_gObj in List_help_stroka_2)
		{
			buf_gObj.SetActive(false);
		}
		foreach(GameObject buf_gObj in List_help_stroka_4)
		{
			buf_gObj.SetActive(false);
		}
		foreach(GameObject buf_gObj in List_help_stroka_6)
		{
			buf_gObj.SetActive(false);
		}
		foreach(GameObject buf_gObj in List_help_stroka_7)
		{
			buf_gObj.SetActive(false);
		}
		foreach(GameObject buf_gObj in List_help_stroka_8)
		{
			buf_gObj.SetActive(false);
		}
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Releases the full mouse-event lock through ControlMouseEvents.
	/// </summary>
	void unlock()
	{
			ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);		
	}

	// Update is called once per frame
	void Update () {
	}
}
