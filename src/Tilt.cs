/*
 * Aims the view with the phone's accelerometer and shows a blood overlay after a hit. Start clears
 * ZomHit.WasHit, and Update turns BloodGui2 on once ZomHit.WasHit becomes true. Each physics step,
 * until fireeee.Over is set, the tilt becomes a target rotation that the transform eases toward.
 */
using System;
using UnityEngine;

[Serializable]
public class Tilt : MonoBehaviour
{
    public Single smooth;

    public Single tiltAngle;

    public Int32 speed;

    public Boolean menu;

    public static Int32 x;

    public static Int32 y;

    public GameObject BloodGui2;

    public Boolean F;

    public Tilt()
    {
        smooth = 2f;
        tiltAngle = 30f;
    }

    public virtual void Start()
    {
        ZomHit.WasHit = false;
    }

    public virtual void Update()
    {
        if (ZomHit.WasHit)
        {
            BloodGui2.active = true;
        }
    }

    public virtual void FixedUpdate()
    {
        if (!fireeee.Over)
        {
            Vector3 vector = Vector3.zero;
            vector.x = Input.acceleration.x;
            vector.y = (0 - Input.acceleration.y);
            // Tilt longer than 1 is cut to unit length, so a strong shake can't push the target
            // past normal tilt.
            if (vector.sqrMagnitude > 1)
            {
                vector.Normalize();
            }
            vector *= Time.deltaTime;
            x = (Int32)vector.x;
            y = (Int32)vector.y;
            // CanGo sets speed to 2500 only after this line, so the first step uses the starting
            // speed. The 15 adds a fixed pitch. For example, an x tilt of 0.2 with deltaTime 0.02
            // and speed 2500 gives 10 + 15 = 25 degrees.
            Quaternion to = Quaternion.Euler(vector.x * speed + 15, vector.y * speed, 0);
            transform.rotation = Quaternion.Slerp(transform.rotation, to, Time.deltaTime * smooth);
            CanGo();
        }
    }

    public virtual void CanGo()
    {
        speed = 2500;
    }

    public virtual void Dely()
    {
    }

    public virtual void Main()
    {
    }
}
