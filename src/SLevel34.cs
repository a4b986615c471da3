/*
 * Start stores 34 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel34 : MonoBehaviour
{
    public SLevel34()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 34;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
