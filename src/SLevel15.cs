/*
 * Start stores 15 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel15 : MonoBehaviour
{
    public SLevel15()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 15;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
