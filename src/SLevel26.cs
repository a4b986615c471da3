/*
 * Start stores 26 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel26 : MonoBehaviour
{
    public SLevel26()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 26;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
