/*
 * Start stores 20 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel20 : MonoBehaviour
{
    public SLevel20()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 20;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
