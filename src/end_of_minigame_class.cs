/*
 * Plays the end-of-minigame sequence in timed phases driven by Update. The background fades in
 * over 0.4 s, the object flies from startPos_v3 to targetPos1_v3 in 0.8 s and on to targetPos2_v3
 * in 1.1 s, and then the fireworks start. Five seconds later the scene's sceneTemplateClass is
 * sent EndOfMinigame. A single timer, cur_flying_time, is reset at each phase change, and the b_
 * flags select the current phase.
 */
using UnityEngine;

public class end_of_minigame_class : MonoBehaviour {
	
	public Vector3 startPos_v3 = new Vector3(-1.7f, 1.5f, 50f);
	public Vector3 targetPos1_v3 = new Vector3(0f, -2.5f, 50f);
	const float def_appear_bg_time = 0.4f;
	const float def_fly_time_targ1 = 0.8f;
	const float def_fly_time_targ2 = 1.1f;
	public Vector3 targetPos2_v3 = new Vector3(3f, 3f, 50f);
	private sceneTemplateClass PsceneTemplateClass;
	
	
	GameObject ObjTrailRay;
	GameObject ObjParticleRay;
	GameObject ObjBgMgEnd;
	GameObject ObjFireWorks;
	GameObject ObjSteam;
	ParticleSystem PParticleSystemSteam;
	
	
	SpriteRenderer spRendBgEndMg;
	/// <summary>
	/// Both colors share the same RGB, so the fade only raises alpha from 0 to 190/256.
	/// </summary>
	Color targColor = new Color(124f/256f, 64f/256f, 64f/256f, 190f/256f);
	Color startColor = new Color(124f/256f, 64f/256f, 64f/256f, 0f/256f);

	float angle_rot;
	private bool b_appear_bg_mg_end;
	private bool b_fly_to_first_targ1;
	private bool b_fly_to_first_targ2;
	private float cur_flying_time;
	// Use this for initialization
	void Start () {
		Vector3 tempPos;
		Vector3 tempScale = Vector3.one;
		
		b_appear_bg_mg_end =  true;
		b_fly_to_first_targ1 = false;
		b_fly_to_first_targ2 = false;
		transform.position = startPos_v3;
		// Children must be ordered trail, particle ray, fireworks, steam, background; all of them
		// are fetched before any is detached, so the indices stay valid.
		ObjTrailRay = transform.GetChild(0).gameObject;
		ObjParticleRay = transform.GetChild(1).gameObject;
		ObjFireWorks = transform.GetChild(2).gameObject;
		ObjSteam = transform.GetChild(3).gameObject;
		ObjBgMgEnd = transform.GetChild(4).gameObject;
		
		ObjSteam.transform.parent = null;
		tempPos = startPos_v3;
		tempPos[0]=0;
		tempPos[1]=0;
		tempPos[2]+=2f;
		ObjSteam.transform.position = tempPos;
		PParticleSystemSteam = ObjSteam.GetComponent<ParticleSystem>();
		// Fast-forwards the steam by two seconds so it already shows as flowing.
		PParticleSystemSteam.Simulate (2f);
		PParticleSystemSteam.Play ();
		
		spRendBgEndMg = ObjBgMgEnd.GetComponent<SpriteRenderer>();
		// orthographicSize is half the view height and extents is half the sprite size, so the
		// ratio stretches the background to fill the camera; for example, size 5 over extents 2.5
		// gives a scale of 2.
		tempScale.y= Camera.main.orthographicSize/spRendBgEndMg.bounds.extents.y;
		tempScale.x= Camera.main.orthographicSize * Camera.main.aspect/ spRendBgEndMg.bounds.extents.x;
		ObjBgMgEnd.transform.localScale = tempScale;
		
		spRendBgEndMg.color = startColor;
		cur_flying_time=0;
		
		ObjBgMgEnd.transform.parent = null;
		
		tempPos=Vector3.zero;
		tempPos.z = ObjBgMgEnd.transform.position.z;
		ObjBgMgEnd.transform.position = tempPos;
		
		PsceneTemplateClass = FindObjectOfType(typeof(sceneTemplateClass)) as sceneTemplateClass;
		transform.position = startPos_v3;
	}

	void Update () {
		cur_flying_time+=Time.deltaTime;
		{
			float T;
			
			if(b_appear_bg_mg_end){
				T=cur_flying_time/def_appear_bg_time;
				spRendBgEndMg.color = Color.Lerp( startColor, targColor,T);
				// Color.Lerp clamps T, so overshooting on the last frame does no harm; the trail
				// and particle effects turn on as the flight starts.
				if(T>=1){ b_appear_bg_mg_end = false; b_fly_to_first_targ1 = true; cur_flying_time = 0; ObjTrailRay.SetActive(true); ObjParticleRay.SetActive(true);}
			}else if(b_fly_to_first_targ1){
				// Clamping lets T reach exactly 1, which the equality test needs in order to end
				// the phase.
				T=Mathf.Clamp01(cur_flying_time/def_fly_time_targ1);
				transform.position=Vector3.LerpUnclamped(startPos_v3, targetPos1_v3, T);
				if(T==1){ b_fly_to_first_targ1 = false; b_fly_to_first_targ2 = true; cur_flying_time = 0;}
			}else if(b_fly_to_first_targ2){
				T=Mathf.Clamp01(cur_flying_time/def_fly_time_targ2);
				transform.position=Vector3.LerpUnclamped(targetPos1_v3, targetPos2_v3, T);
				if(T==1){
					b_fly_to_first_targ2=false;
					Vector3 tempPos = startPos_v3;
					tempPos[0]=0;tempPos[1]=2f;tempPos[2]+=1f;
					ObjFireWorks.transform.position = tempPos;
					ObjFireWorks.SetActive(true);
					
					ObjBgMgEnd.transform.parent = transform;
					ObjSteam.transform.parent = transform;
					// With all flags false, Update only advances the timer from here on.
					Invoke("CloseEndOfMinigame", 5f);
				}
			}
		}
	}
	
	void CloseEndOfMinigame(){
		if(PsceneTemplateClass!=null){
			PsceneTemplateClass.OnSomeEvents(this.gameObject, EventTouch.EndOfMinigame);
		}
	}
}
