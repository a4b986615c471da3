/*
 * Start stores 10 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel10 : MonoBehaviour
{
    public SLevel10()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 10;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
