using UnityEngine;

/// <summary>
/// trail_demo: a ball rolled and bounced with the arrow keys (Player), stamping
/// afterimages on hard hits (StampOnCollision), a floor and walls it hits, and a moon that
/// revolves around a planet (RevolveAround).
/// </summary>
static class TrailDemoScene
{
    public static void Build()
    {
        Make.MainCamera();

        GameObject floor = Make.Go("floor", 0f, -3.6f, 0f);
        Make.Sprite(floor, "floor", 10.24f, 0.5f);
        Make.Box(floor, 10.24f, 0.5f);
        GameObject wallLeft = Make.Go("wall_left", -5.3f, 0f, 0f);
        Make.Box(wallLeft, 0.4f, 7.68f);
        GameObject wallRight = Make.Go("wall_right", 5.3f, 0f, 0f);
        Make.Box(wallRight, 0.4f, 7.68f);

        GameObject ball = Make.Go("ball", 0f, -3.1f, 0f);
        Make.Sprite(ball, "ball", 0.5f, 0.5f);
        Make.Circle(ball, 0.25f);
        ball.AddComponent<Rigidbody2D>();
        ball.AddComponent<AudioSource>();
        ball.AddComponent<Trail2D.SpriteTrail>();
        ball.AddComponent<Player>();
        StampOnCollision stamp = ball.AddComponent<StampOnCollision>();
        // The scene file holds these two private serialised fields.
        Make.Set(stamp, "m_PropertyAsset", ScriptableObject.CreateInstance<Trail2D.TrailPropertyAsset>());
        Make.Set(stamp, "m_CollisionClip", Resources.Load<AudioClip>("stamp"));

        // RotateAround turns about the target's current position and does not follow it, so the
        // moon circles a fixed planet (round the jumping ball its circle would drift away).
        GameObject planet = Make.Go("planet", -3f, 1.5f, 0f);
        Make.Sprite(planet, "planet", 0.5f, 0.5f);
        GameObject moon = Make.Go("moon", -2f, 1.5f, 0f);
        Make.Sprite(moon, "moon", 0.25f, 0.25f);
        RevolveAround revolve = moon.AddComponent<RevolveAround>();
        revolve.targetTrans = planet.transform;
        revolve.speed = 90f;
        revolve.axis = Vector3.forward;
    }
}
