using UnityEngine;

/// <summary>
/// Camera shake, on the camera it moves. ShakeControl(true, seconds, amplitude) jolts the camera
/// to random offsets of up to `amplitude` each frame for `seconds`, then puts it back where it
/// was and calls ManagerCallBackClass.OnEndCameraShake; ShakeControl(false, …) stops at once.
/// </summary>
public class camera_shake_behav : MonoBehaviour
{
	private bool bShaking;
	private float fTimeEnd;
	private float fAmplitude;
	private Vector3 posRest;

	public void ShakeControl(bool bShake, float seconds, float amplitude)
	{
		if (bShake) {
			if (!bShaking) {
				posRest = transform.position;
			}
			bShaking = true;
			fTimeEnd = Time.time + seconds;
			fAmplitude = amplitude;
		}
		else if (bShaking) {
			EndShake();
		}
	}
	//--------------------------------
	void Update()
	{
		if (!bShaking) { return; }
		if (Time.time >= fTimeEnd) {
			EndShake();
			return;
		}
		Vector3 pos = posRest;
		pos.x += Random.Range(-fAmplitude, fAmplitude);
		pos.y += Random.Range(-fAmplitude, fAmplitude);
		transform.position = pos;
	}
	//--------------------------------
	void OnDisable()
	{
		if (bShaking) {
			bShaking = false;
			transform.position = posRest;
		}
	}

	private void EndShake()
	{
		bShaking = false;
		transform.position = posRest;
		ManagerCallBackClass.OnEndCameraShake(GetComponent<Camera>());
	}
}
