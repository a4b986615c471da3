/*
 * Start stores 6 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel6 : MonoBehaviour
{
    public SLevel6()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 6;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
