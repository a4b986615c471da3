/*
 * When a collider tagged "Kinife" hits this object, calls ApplyDamage with true on this object and
 * its ancestors. By default, SendMessageUpwards logs an error if no receiver exists.
 */
using System;
using UnityEngine;

[Serializable]
public class Emeny : MonoBehaviour
{
    public GameObject Enemy;

    public GameObject F;

    public GameObject ZomDead;

    public float IdleAnimSpeed;

    public float IdleBlendTime;

    public Emeny()
    {
        IdleAnimSpeed = 1f;
        IdleBlendTime = 0.05f;
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Kinife")
        {
            SendMessageUpwards("ApplyDamage", true);
        }
    }

    public virtual void Main()
    {
    }
}
