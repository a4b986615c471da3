/*
 * Start stores 5 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel5 : MonoBehaviour
{
    public SLevel5()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 5;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
