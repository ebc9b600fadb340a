/*
 * Pulses its object through ManagerPackOperation: Start queues a scaling with 0.5, and each
 * onScalingPackEnd call flips f_dir and queues the other value, 1 or 0.5, so the queued calls
 * alternate.
 */
using UnityEngine;

public class sc01_star_pulse_class : MonoBehaviour
{
	int f_dir;
	// Use this for initialization
	void Start ()
	{
		f_dir=0;
		ManagerPackOperation.RemoveFromQueueScalingPack(gameObject,false);
		ManagerPackOperation.QueueScaleSprite(gameObject, 0.5f,true,true,0.6f,false,false);		
	}
	void onScalingPackEnd(){		
		if(f_dir==0)
		{
			f_dir=1;
			ManagerPackOperation.QueueScaleSprite(gameObject, 1f,true,true,1.2f,false,false);
		}
		else
		{
			f_dir=0;
			ManagerPackOperation.QueueScaleSprite(gameObject, 0.5f,true,true,1.2f,false,false);
		}
	}
	// Update is called once per frame
	void Update ()
	{	
	}
}
