/*
 * Stores 27 in the shared Level1.level and resets HealthBar.health to 100 on start.
 */
using System;
using UnityEngine;

[Serializable]
public class Level27 : MonoBehaviour
{
    public virtual void Start()
    {
        Level1.level = 27;
        HealthBar.health = 100;
    }

    public virtual void Update()
    {
    }
}
