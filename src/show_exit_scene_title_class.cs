/*
 * Shows a ManagerDialog title for xmlTag while the mouse is over this object's collider and closes
 * it when the mouse leaves. An enter or exit within 0.07 s of the last handled one is ignored, and
 * nothing shows until SetXmlTagOfTitle supplies a tag.
 */
using UnityEngine;
using System.Collections;

public class show_exit_scene_title_class : MonoBehaviour {

	public string showLayer = "Interface";
	private float TimeMEnterFireOnce;
	private float TimeMLeaveFireOnce;
	private string xmlTag = string.Empty;
	private bool b_title_active;
	private BoxCollider2D box2dcoll;
	// Use this for initialization
	void Start () {
		TimeMEnterFireOnce = Time.time;
		TimeMLeaveFireOnce = Time.time;
		box2dcoll = GetComponent<BoxCollider2D> ();

		StartCoroutine (ProcessExit ());
	}

	public void SetXmlTagOfTitle(string tag){
		xmlTag = tag;
	}

	void OnMouseEnter(){
		if(!string.IsNullOrEmpty(xmlTag) && TimeMEnterFireOnce + 0.07 < Time.time){
			TimeMEnterFireOnce = Time.time;
			b_title_active = true;

			Vector3 mousePosWorldPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			ManagerDialog.ShowTitleWithEffect(string.Empty, xmlTag, mousePosWorldPos, showLayer);
		}
	}

	void OnMouseExit(){
		if(b_title_active && TimeMLeaveFireOnce + 0.07 <  Time.time){
			b_title_active = false;
			TimeMLeaveFireOnce = Time.time;
			
			ManagerDialog.CloseTitleWithEffect();
		}
	}

	IEnumerator ProcessExit(){
		while(true){
			yield return null;
			yield return null;
			// Every second frame, closes the title if the mouse has left the collider bounds
			// without OnMouseExit having handled it.
			if(b_title_active && box2dcoll!=null){
				Vector3 pos_v3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				pos_v3.z = transform.position.z;
				if(!box2dcoll.bounds.Contains(pos_v3)){
					b_title_active=false; 
					ManagerDialog.CloseTitleWithEffect();
				}
			}
		}
	}
}
