/*
 * Chases the object tagged Player. The enemy waits until the player is within chaseThreshold.
 * Then, each frame, it turns toward the player with Slerp and moves forward at moveSpeed, and it
 * drops the chase beyond giveUpThreshold. Inside attackThreshold it starts Hit, whose Hito flag
 * keeps starts at least 2.2 seconds apart. ApplyStop or ApplyDamageAttack with true sets StopOk,
 * which zeroes moveSpeed, and this class never clears it.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class EmAi : MonoBehaviour
{
    public Transform target;

    public int moveSpeed;

    public int rotationSpeed;

    public int attackThreshold;

    public int chaseThreshold;

    public int giveUpThreshold;

    public float attackRepeatTime;

    public float attackTime;

    private bool chasing;

    public bool Hito;

    public Transform myTransform;

    public bool StopOk;

    public EmAi()
    {
        moveSpeed = 3;
        rotationSpeed = 3;
        attackThreshold = 3;
        chaseThreshold = 10;
        giveUpThreshold = 20;
        attackRepeatTime = 1;
    }

    public virtual void Awake()
    {
        myTransform = transform;
    }

    public virtual void Start()
    {
        // An object tagged Player must exist at Start. Otherwise FindWithTag returns null and
        // reading its transform throws.
        target = GameObject.FindWithTag("Player").transform;
    }

    public virtual void Update()
    {
        if (StopOk)
        {
            moveSpeed = 0;
        }
        float distance = (target.position - myTransform.position).magnitude;
        // While fireeee.Over is true, the else branch runs instead, so the enemy stands still and
        // can only re-arm chasing.
        if (chasing && !fireeee.Over)
        {
            // rotationSpeed times deltaTime is the Slerp fraction. For example, 3 at 60 fps closes
            // about 5% of the remaining angle per frame.
            myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
            myTransform.position = myTransform.position + myTransform.forward * moveSpeed * Time.deltaTime;
            // With the defaults, the chase starts under 10 units, ends beyond 20 and attacks start
            // under 3.
            if (distance > giveUpThreshold)
            {
                chasing = false;
            }
            if (distance < attackThreshold && !Hito)
            {
                StartCoroutine_Auto(Hit());
                Hito = true;
            }
        }
        else
        {
            if (distance < chaseThreshold)
            {
                chasing = true;
            }
        }
    }

    public virtual void ApplyStop(bool Stop)
    {
        if (Stop)
        {
            StopOk = true;
        }
    }

    public virtual void ApplyDamageAttack(bool damageattack)
    {
        if (damageattack)
        {
            StopOk = true;
        }
    }

    public virtual IEnumerator Hit()
    {
        yield return new WaitForSeconds(2.2f);
        Hito = false;
    }

    public virtual void Main()
    {
    }
}
