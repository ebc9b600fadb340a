/*
 * Plays a clip on every 2D collision. It also emits a trail from the assigned property asset when
 * the speed recorded in the latest physics step is at least 10.
 */
using UnityEngine;

public class StampOnCollision : MonoBehaviour {
    [SerializeField]
    private Trail2D.TrailPropertyAsset m_PropertyAsset;

    [SerializeField]
    private AudioClip m_CollisionClip;

    private float m_Magnitude;

    void FixedUpdate()
    {
        var rigbd = GetComponent<Rigidbody2D>();
        m_Magnitude = rigbd.velocity.magnitude;
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        GetComponent<AudioSource>().PlayOneShot(m_CollisionClip);
        if (m_Magnitude >= 10.0f)
        {
            GetComponent<Trail2D.SpriteTrail>().Emit(m_PropertyAsset);
        }
    }
}
