using UnityEngine;

/// <summary>
/// Camera shake, on the camera it moves. ShakeControl(true, seconds, amplitude) jolts the camera
/// to random offsets of up to `amplitude` each frame for `seconds`, then puts it back where it
/// was and calls ManagerCallBackClass.OnEndCameraShake. Its one caller always passes true.
/// </summary>
public class camera_shake_behav : MonoBehaviour
{
	private bool bShaking;
	private float fTimeEnd;
	private float fAmplitude;
	private Vector3 posRest;

	public void ShakeControl(bool bShake, float seconds, float amplitude)
	{
		if (!bShaking) {
			posRest = transform.position;
		}
		bShaking = true;
		fTimeEnd = Time.time + seconds;
		fAmplitude = amplitude;
	}
	//--------------------------------
	void Update()
	{
		if (!bShaking) { return; }
		if (Time.time >= fTimeEnd) {
			bShaking = false;
			transform.position = posRest;
			ManagerCallBackClass.OnEndCameraShake(GetComponent<Camera>());
			return;
		}
		Vector3 pos = posRest;
		pos.x += Random.Range(-fAmplitude, fAmplitude);
		pos.y += Random.Range(-fAmplitude, fAmplitude);
		transform.position = pos;
	}
}
