/*
 * Start stores 17 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel17 : MonoBehaviour
{
    public SLevel17()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 17;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
