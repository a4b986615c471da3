/*
 * Plays this object's particle system on every frame while Capult.HeadHit is true.
 */
using System;
using UnityEngine;

[Serializable]
public class HeadP : MonoBehaviour
{
    public virtual void Start()
    {

    }

    public virtual void Update()
    {
        if (Capult.HeadHit)
            particleSystem.Play();

    }

    public virtual void Stop()
    {
    }
}
