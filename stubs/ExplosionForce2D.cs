// Stand-in for the ExplosionForce2D plug-in helper: an impulse away from the centre, fading linearly to none at the radius.
using UnityEngine;

public static class ExplosionForce2D
{
    // Argument order as the game calls it: radius before centre. z is ignored; upwardsModifier adds to the y direction.
    public static void AddExplosionForce(Rigidbody2D body, float force, float radius, Vector3 center, float upwardsModifier)
    {
        var d = new Vector2(body.transform.position.x - center.x, body.transform.position.y - center.y);
        float dist = d.magnitude;
        if (dist >= radius) return;
        var dir = dist > 1e-6f ? d / dist : Vector2.zero;
        dir.y += upwardsModifier;
        body.AddForce(dir * (force * (1f - dist / radius)), ForceMode2D.Impulse);
    }
}
