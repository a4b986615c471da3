/*
 * Start stores 35 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel35 : MonoBehaviour
{
    public SLevel35()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 35;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
