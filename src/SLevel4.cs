/*
 * Start stores 4 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel4 : MonoBehaviour
{
    public SLevel4()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 4;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
