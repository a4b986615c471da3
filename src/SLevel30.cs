/*
 * Start stores 30 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel30 : MonoBehaviour
{
    public SLevel30()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 30;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
