/*
 * Spawns one copy of Blood at this object's position and rotation whenever Capult.BloodTag is
 * true, then clears the flag so each raise spawns once.
 */
using System;
using UnityEngine;

[Serializable]
public class CapultBlood : MonoBehaviour
{
    public GameObject Blood;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (!Capult.BloodTag)
            return;
        Instantiate(Blood, gameObject.transform.position, transform.rotation);
        Capult.BloodTag = false;
    }
}
