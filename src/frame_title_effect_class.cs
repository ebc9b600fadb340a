using UnityEngine;

public class frame_title_effect_class : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
    	ManagerDialog.SetReferenceFrameEffectTitle(gameObject);
		DontDestroyOnLoad(gameObject);

		// выключим пока ...
		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 tempPos = ManagerGlobaLFunc.PInterfaceCamera.ScreenToWorldPoint (Input.mousePosition);
		
		// Interface camera position plus main camera offset, so the frame follows a scrolled view;
		// it sits 0.3 units above the cursor.
		tempPos += Camera.main.transform.position;
		tempPos.z = transform.position.z;
		tempPos.y += 0.3f;
		transform.position = tempPos;
	}
	
	void OnEndDisappear(){
		gameObject.SetActive(false);
	}
}
