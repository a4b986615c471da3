/*
 * Start stores 28 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel28 : MonoBehaviour
{
    public SLevel28()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 28;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
