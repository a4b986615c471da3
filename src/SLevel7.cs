/*
 * Start stores 7 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel7 : MonoBehaviour
{
    public SLevel7()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 7;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
