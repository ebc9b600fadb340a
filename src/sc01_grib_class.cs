using UnityEngine;

/// <summary>
/// Bonus pickup placed on the board. grib_type picks the effect that sc01_fishka_main_class applies
/// on contact: 0 sends beams that remove pieces, 1 fires five shots, 2 fires one.
/// </summary>
public class sc01_grib_class : MonoBehaviour {

	public int grib_place;
	public int grib_type;
	
	public GameObject svet_temp;		// блоки, что меняют цвет после смены ресурсом
	sc01_control_class Pcntr;
 	public GameObject ObjCtrlMinigame;
	
	// Use this for initialization
	void Start () {
		Pcntr=ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}
	void onScalingPackEnd(){
		
	}
	// Update is called once per frame
	void Update () {
	
	}
}
