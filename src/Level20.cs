/*
 * Stores 20 in the shared Level1.level and resets HealthBar.health to 100 on start.
 */
using System;
using UnityEngine;

[Serializable]
public class Level20 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 20;
        HealthBar.health = 100;
    }

    public virtual void Update()
    {
    }
}
