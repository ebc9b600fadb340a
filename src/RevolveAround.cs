using UnityEngine;

public class RevolveAround : MonoBehaviour {
    /// <summary>
    /// The target around which to revolve
    /// </summary>
    public Transform targetTrans;

    /// <summary>
    /// Speed to revolve
    /// </summary>
    public float speed;

    /// <summary>
    /// shaft by which revolve
    /// </summary>
    public Vector3 axis = Vector3.forward;
    
    /// <summary>
    /// Runs after all Update calls, so the target has already moved this frame.
    /// </summary>
    void LateUpdate()
    {
        Vector3 cameraOrigin = targetTrans.position;
        // Speed is in degrees per second; 90 gives a quarter turn each second.
        transform.RotateAround(cameraOrigin, axis, Time.deltaTime * speed);
    }
}
