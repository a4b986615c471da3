/*
 * Start stores 22 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel22 : MonoBehaviour
{
    public SLevel22()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 22;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
