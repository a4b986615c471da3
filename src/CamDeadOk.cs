/*
 * Checks HealthBar.ManDead every frame. Once it is true, the camera is parented to the object
 * named "MyHead" and tilted 20 degrees about z after a one-second wait. The death clip plays once.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class CamDeadOk : MonoBehaviour
{
    public AudioClip DeadSound;

    public bool CamRo;

    public bool ManDeadS;

    public CamDeadOk()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (HealthBar.ManDead)
        {
            if (!CamRo)
            {
                gameObject.transform.parent = GameObject.Find("MyHead").transform;
                StartCoroutine_Auto(Ro());
            }
        }
        if (!ManDeadS)
        {
            if (HealthBar.ManDead)
            {
                audio.PlayOneShot(DeadSound);
                // Latching ManDeadS means PlayOneShot fires only on the first frame that sees the
                // death, not on every later frame.
                ManDeadS = true;
            }
        }
    }

    public virtual IEnumerator Ro()
    {
        yield return new WaitForSeconds(1f);
        transform.rotation = Quaternion.Euler(0f, 0f, 20f);
        CamRo = true;
    }

    public virtual void Main()
    {
    }
}
