/*
 * Start stores 11 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel11 : MonoBehaviour
{
    public SLevel11()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 11;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
