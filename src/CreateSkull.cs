/*
 * While DesInFo.InFo1 is true, instantiates prefab at this object's own position and rotation once
 * every CanCreateTime seconds.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class CreateSkull : MonoBehaviour
{
    public Transform prefab;

    public bool CreateBallOk;

    public float CanCreateTime;

    public float Times;

    public int Balls;

    public int ZomRan;

    public bool C;

    public CreateSkull()
    {
    }

    public virtual void Start()
    {
        CreateBallOk = false;
        Times = 0;
    }

    public virtual void Update()
    {
        // Times keeps falling even while DesInFo.InFo1 is false. So if the interval has already
        // passed, a spawn fires on the first frame the flag turns true.
        Times -= Time.deltaTime;
        print("Ball");
        Create();
    }

    public virtual void Create()
    {
        if (DesInFo.InFo1)
        {
            if (Times < 0)
            {
                Instantiate(prefab, gameObject.transform.position, gameObject.transform.rotation);
                Times = CanCreateTime;
            }
        }
    }

    public virtual void Main()
    {
    }
}
