using UnityEngine;

/// <summary>
/// Holds a target place and a light object for a spawn step; onScalingPackEnd is an empty receiver
/// for scaling callbacks.
/// </summary>
public class sc01_rassada_class : MonoBehaviour
{
	public int rassada_place;
	public GameObject svet_red_temp;
	private sc01_control_class Pcntr;

	public GameObject ObjCtrlMinigame;
	// Use this for initialization
	void Start ()
	{
		Pcntr = ObjCtrlMinigame.GetComponent <sc01_control_class>();		
	}

	void onScalingPackEnd(){
		
	}

	// Update is called once per frame
	void Update ()
	{	
	}
}
