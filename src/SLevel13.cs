/*
 * Start stores 13 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel13 : MonoBehaviour
{
    public SLevel13()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 13;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
