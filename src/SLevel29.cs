/*
 * Start stores 29 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel29 : MonoBehaviour
{
    public SLevel29()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 29;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
