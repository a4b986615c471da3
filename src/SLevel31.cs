/*
 * Start stores 31 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel31 : MonoBehaviour
{
    public SLevel31()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 31;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
