/*
 * Start stores 3 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel3 : MonoBehaviour
{
    public SLevel3()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 3;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
