/*
 * Sets the shared static level to 1 and resets HealthBar.health to 100 on start.
 */
using System;
using UnityEngine;

[Serializable]
public class Level1 : MonoBehaviour
{
    static public int level = 0;
    public virtual void Start()
    {
        level = 1;
        HealthBar.health = 100;
    }

    public virtual void Update()
    {
    }
}
