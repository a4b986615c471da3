/*
 * Start stores 24 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel24 : MonoBehaviour
{
    public SLevel24()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 24;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
