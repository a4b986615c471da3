/*
 * Start stores 8 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel8 : MonoBehaviour
{
    public SLevel8()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 8;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
