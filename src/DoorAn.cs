/*
 * Sets the playback speed of the Open animation state to Speeds every frame, so a new value takes
 * effect on the next frame.
 */
using System;
using UnityEngine;

[Serializable]
public class DoorAn : MonoBehaviour
{
    public float Speeds;

    public DoorAn()
    {
        Speeds = 0.5f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        animation["Open"].speed = Speeds;
    }
}
