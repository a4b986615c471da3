/*
 * Start stores 19 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel19 : MonoBehaviour
{
    public SLevel19()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 19;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
