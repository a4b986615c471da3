/*
 * Plays the Fruit clip once through the object's AudioSource when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class WaterAd : MonoBehaviour
{
    public AudioClip Fruit;

    public WaterAd()
    {
    }

    public virtual void Start()
    {
        audio.PlayOneShot(Fruit);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
