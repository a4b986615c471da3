/*
 * Start stores 33 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel33 : MonoBehaviour
{
    public SLevel33()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 33;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
