/*
 * Spawns something every CanCreateTime seconds. It picks one of two prefabs and one of two spawn
 * points (C1 or C2) at random and instantiates that prefab at that point's position and rotation.
 * Update counts Times down, and Create spawns only after Times has gone negative.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class p : MonoBehaviour
{
    public Transform prefab;

    public Transform prefab2;

    [NonSerialized]
    public static bool CreateBallOk;

    public float CanCreateTime;

    public float Times;

    public int Balls;

    public int ZomRan;

    public bool C;

    public GameObject C1;

    public GameObject C2;

    public p()
    {
    }

    static p()
    {
    }

    public virtual void Start()
    {
        CreateBallOk = false;
        // Times starts at zero, so the first Update drives it negative and spawns right away.
        Times = 0;
    }

    public virtual void Update()
    {
        Times -= Time.deltaTime;
        print("Ball");
        Create();
    }

    public virtual void Create()
    {
        if (Times < 0)
        {
            // Integer Random.Range leaves out the upper bound, so each value is 0 or 1. ZomRan 0
            // picks prefab and 1 picks prefab2. Balls 0 picks C1 and 1 picks C2.
            ZomRan = UnityEngine.Random.Range(0, 2);
            Balls = UnityEngine.Random.Range(0, 2);
            print(ZomRan);
            if (Balls == 0)
            {
                if (ZomRan == 0)
                {
                    Instantiate(prefab, C1.transform.position, C1.transform.rotation);
                }
                if (ZomRan == 1)
                {
                    Instantiate(prefab2, C1.transform.position, C1.transform.rotation);
                }
                print(Balls);
            }
            if (Balls == 1)
            {
                if (ZomRan == 0)
                {
                    Instantiate(prefab, C2.transform.position, C2.transform.rotation);
                }
                if (ZomRan == 1)
                {
                    Instantiate(prefab2, C2.transform.position, C2.transform.rotation);
                }
                print("111");
            }
            // Times is reset instead of adding to the overshoot. For example, with CanCreateTime 3
            // a spawn comes about every 3 seconds, and the leftover negative time is dropped.
            Times = CanCreateTime;
        }
    }

    public virtual void Main()
    {
    }
}
