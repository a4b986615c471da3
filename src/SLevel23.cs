/*
 * Start stores 23 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel23 : MonoBehaviour
{
    public SLevel23()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 23;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
