/*
 * Start stores 12 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel12 : MonoBehaviour
{
    public SLevel12()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 12;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
