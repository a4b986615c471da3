/*
 * Start stores 25 in the static SLevel1.levels so other code can read the current level.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel25 : MonoBehaviour
{
    public SLevel25()
    {
    }

    public virtual void Start()
    {
        SLevel1.levels = 25;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
