/*
 * Start stores 32 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel32 : MonoBehaviour
{
    public SLevel32()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 32;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
