/*
 * Sets the screen sleep timeout to never sleep every frame, keeping the display awake.
 */
using System;
using UnityEngine;

[Serializable]
public class SSleep : MonoBehaviour
{
    public SSleep()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Screen.sleepTimeout = (-1);
    }

    public virtual void Main()
    {
    }
}
