/*
 * Start stores 18 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel18 : MonoBehaviour
{
    public SLevel18()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 18;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
