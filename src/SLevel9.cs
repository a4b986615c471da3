/*
 * Start stores 9 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel9 : MonoBehaviour
{
    public SLevel9()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 9;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
