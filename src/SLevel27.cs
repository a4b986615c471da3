/*
 * Start stores 27 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel27 : MonoBehaviour
{
    public SLevel27()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 27;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
