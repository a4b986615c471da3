/*
 * Start stores 21 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel21 : MonoBehaviour
{
    public SLevel21()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 21;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
