/*
 * Runs an endless coroutine that spawns a random entry of Zoms beside the target and then restarts
 * the Times countdown. It spawns only while horde is below MaxZom, Times has run out and
 * HealthBar.ManDead is false. Update advances the countdown only while DesInFo.InFo1 is true.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class CreateZomNew : MonoBehaviour
{
    [NonSerialized]
    public static float horde;

    public float timeToWait;

    public float minTime;

    public float maxTime;

    public float posMin;

    public float posMax;

    public Transform target;

    public Transform zombie;

    public Transform zombie2;

    public int ZomRan;

    public Vector3 pos;

    public float CanCreateTime;

    public float Times;

    public int MaxZom;

    public Transform[] Zoms;

    public int ChooseZomMin;

    public int ChooseZomMax;

    [NonSerialized]
    public static int AllZom;

    public CreateZomNew()
    {
        minTime = 2f;
        maxTime = 15f;
        posMin = 50f;
        posMax = 120f;
    }

    static CreateZomNew()
    {
    }

    public virtual void Start()
    {
        Times = 0;
        if (target==null && GameObject.FindWithTag("Player"))
        {
            target = GameObject.FindWithTag("Player").transform;
        }
        StartCoroutine_Auto(hordeLoop());
        // horde is static, so every instance shares it and any instance's Start resets it.
        horde = 0;
        AllZom = MaxZom;
    }

    public virtual void Update()
    {
        if (DesInFo.InFo1)
        {
            Times -= Time.deltaTime;
        }
    }

    public virtual IEnumerator hordeLoop()
    {
        while (true)
        {
            // The loop yields only when it does not spawn. After a spawn, Times was just reset, so
            // the next pass normally drops to the yield.
            if (!(horde >= MaxZom) && !(Times >= 0) && !HealthBar.ManDead)
            {
                // The upper bound is excluded. For example, 0 and 3 pick from Zoms[0] to Zoms[2].
                ZomRan = Random.Range(ChooseZomMin, ChooseZomMax);
                pos.y = target.position.y;
                // Only x is offset, by posMin to posMax units (50 to 120 by default). y and z copy
                // the target.
                pos.x = target.position.x + Random.Range(posMin, posMax);
                pos.z = target.position.z;
                Instantiate(Zoms[ZomRan], pos, target.rotation);
                if (SLevel1.levels < 20)
                {
                    // Spawns made while SLevel1.levels is 20 or more do not add to horde, so the
                    // MaxZom cap stops limiting them.
                    ++horde;
                }
                Times = CanCreateTime;
            }
            else
            {
                yield return null;
            }
        }
    }

    public virtual void Main()
    {
    }
}
