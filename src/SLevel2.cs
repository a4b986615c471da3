/*
 * Start stores 2 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel2 : MonoBehaviour
{
    public SLevel2()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 2;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
