/*
 * Reads the arrow keys in Update and applies them to the attached Rigidbody2D in FixedUpdate. Up
 * and Down presses become one-off vertical impulses. Holding Right or Left pushes sideways and
 * changes the spin on each physics step.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class Player : MonoBehaviour {
    private Rigidbody2D m_Rigidbody;
    private bool m_Up = false;
    private bool m_Down = false;
    private bool m_Right = false;
    private bool m_Left = false;

    void Awake()
    {
        m_Rigidbody = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        // GetKeyDown is true for only one frame, so the press is latched until FixedUpdate
        // consumes and clears it. Without the latch, a press on a frame with no physics step would
        // be lost.
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            m_Up = true;
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            m_Down = true;
        }

        m_Right = Input.GetKey(KeyCode.RightArrow);
        m_Left = Input.GetKey(KeyCode.LeftArrow);
    }

    void FixedUpdate()
    {
        var forceY = Vector2.zero;
        if (m_Up)
        {
            forceY.y += 10.0f;
            m_Up = false;
        }

        if (m_Down)
        {
            forceY.y -= 20.0f;
            m_Down = false;
        }

        m_Rigidbody.AddForce(forceY, ForceMode2D.Impulse);

        var forceX = Vector2.zero;
        // Starting from the current angular velocity lets the change build up: holding Right for
        // three physics steps lowers it by 3.
        var rotSpeed = m_Rigidbody.angularVelocity;
        if (m_Right)
        {
            forceX.x += 8.0f;
            rotSpeed -= 1;
        }

        if (m_Left)
        {
            forceX.x -= 8.0f;
            rotSpeed += 1;
        }

        m_Rigidbody.AddForce(forceX, ForceMode2D.Force);
        m_Rigidbody.angularVelocity = rotSpeed;
    }
}
