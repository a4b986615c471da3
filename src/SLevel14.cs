/*
 * Start stores 14 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel14 : MonoBehaviour
{
    public SLevel14()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 14;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
