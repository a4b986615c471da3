/*
 * Start marks level 1 in the static levels field and resets score to 0 and health to 100.
 */
using System;
using UnityEngine;

[Serializable]
public class SLevel1 : MonoBehaviour
{
    public static Int32 levels;

    public SLevel1()
    {
    }

    static SLevel1()
    {
    }

    public virtual void Start()
    {
        levels = 1;
        ScoreMode.Score = 0;
        HealthBar.health = 100;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
