/*
 * Start stores 16 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel16 : MonoBehaviour
{
    public SLevel16()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 16;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
