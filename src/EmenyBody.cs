/*
 * Reports knife-tagged hits on this collider upward as ApplyDamageBody with true, separate from
 * the ApplyDamage message.
 */
using System;
using UnityEngine;

[Serializable]
public class EmenyBody : MonoBehaviour
{
    public EmenyBody()
    {
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Kinife")
        {
            SendMessageUpwards("ApplyDamageBody", true);
        }
    }

    public virtual void Main()
    {
    }
}
