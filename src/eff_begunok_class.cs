/*
 * Sweeps a sprite sideways while revealing the title in ManagerDialog.BufTitleWithEffect behind
 * it. Each frame the coroutine shows only the characters whose rendered text ends left of the
 * sprite's right edge, and tints the newest five in a gradient. Once the whole title fits, it
 * fires F_start_disappear, and OnEndDisappear hides the object and leaves the text shown.
 */
using System.Collections;
using UnityEngine;

public class eff_begunok_class : MonoBehaviour {
	
	private float StartTime;
	private Vector3 distancePos_v3;
	private Animator spAnim;
	private int indexPrevChar;
	private TextMesh tMeshText;
	private string data_string;
	private float sizeXdiv2Begun;
	private SpriteRenderer spRend;
	private float speed_move = 0.9f;
	private bool b_process_move_active;
	
	// Use this for initialization
	void Start () {
		// Registers itself with ManagerDialog and caches half the sprite width for the edge test,
		// then stays hidden until it is used.
		DontDestroyOnLoad(gameObject);
		
    	ManagerDialog.SetReferenceBegunokEffect(gameObject);
		spRend = gameObject.GetComponent<SpriteRenderer>();
		sizeXdiv2Begun = spRend.bounds.extents.x;
		spAnim = gameObject.GetComponent<Animator>();
		b_process_move_active = false;

		// выключим пока ...
		gameObject.SetActive(false);
	}
	
	public void StartMoveBegunok(float moveDistance){
		
		// A call made while a sweep is running is ignored; the target is the current local
		// position shifted by moveDistance on x.
		if(!b_process_move_active){
			StartTime = Time.time;
			distancePos_v3 = transform.localPosition;
			
			distancePos_v3.x += moveDistance;
			indexPrevChar = -1;
			
			StopAllCoroutines();
			spRend.color = Color.white;
			StartCoroutine(MoveBegunokProcess());
		}
	}
	
	IEnumerator MoveBegunokProcess(){
		var f_start_disapp_begun = false;
		var spRendText = ManagerDialog.PTextStringEffectObj.GetComponent<MeshRenderer>();
		tMeshText = ManagerDialog.PTextStringEffectObj.GetComponent<TextMesh>();
		tMeshText.richText = true;
		b_process_move_active = true;

			while(true){
				transform.localPosition = Vector3.MoveTowards(transform.localPosition, distancePos_v3, Time.deltaTime * speed_move);
				
				data_string = string.Empty;
				var markUpEffTitleString = string.Empty;
				for(int i=0; i<ManagerDialog.BufTitleWithEffect.Length;i++){
					data_string += ManagerDialog.BufTitleWithEffect[i];
					data_string = "<b><i>"+data_string+"</i></b>";
					tMeshText.text = data_string;
					// Stops revealing once the text's right edge reaches the sprite's right edge;
					// the markup shown then holds only the characters before i.
					if(spRendText.bounds.max.x >= transform.position.x + sizeXdiv2Begun){
						markUpEffTitleString = "<b><i>"+markUpEffTitleString+"</i></b>";
						tMeshText.text = markUpEffTitleString;
						break;
					}
					
					// indexPrevChar keeps the furthest index revealed so far, across frames; with
					// it at 10, characters 6 to 10 get the five colors and index 10 gets the last
					// one.
					if(indexPrevChar< i) indexPrevChar = i;

					if(i == indexPrevChar-4){ 
						markUpEffTitleString += "<color=#ffff80ff>"+ManagerDialog.BufTitleWithEffect[i]+"</color>";
					}else if(i == indexPrevChar-3){
						markUpEffTitleString += "<color=#ffff00ff>"+ManagerDialog.BufTitleWithEffect[i]+"</color>";
					}else if(i == indexPrevChar-2){
						markUpEffTitleString += "<color=#ffb400ff>"+ManagerDialog.BufTitleWithEffect[i]+"</color>";
					}else if(i == indexPrevChar-1){
						markUpEffTitleString += "<color=#ff8c00ff>"+ManagerDialog.BufTitleWithEffect[i]+"</color>";
					}else if(i == indexPrevChar)
						markUpEffTitleString += "<color=#ff6400ff>"+ManagerDialog.BufTitleWithEffect[i]+"</color>";
					else
						markUpEffTitleString += ManagerDialog.BufTitleWithEffect[i];

					// Reaching the last character without breaking means the whole title fits; the
					// flag makes the trigger fire only once per sweep.
					if(i== (ManagerDialog.BufTitleWithEffect.Length-1) && !f_start_disapp_begun){
						spAnim.SetTrigger("F_start_disappear");
						f_start_disapp_begun = true;
					}
				}
				yield return null;
			}
	}
	
	
	/// <summary>
	/// Stops the sweep, restores the last string built in the loop, detaches from the parent and
	/// clears the active flag so StartMoveBegunok can run again.
	/// </summary>
	void OnEndDisappear(){
		StopAllCoroutines();
		if(ManagerDialog.PTextStringEffectObj!=null){
			tMeshText.text = data_string;
		}
		gameObject.transform.parent = null;
		gameObject.SetActive(false);
		
		b_process_move_active = false;
	}
}
