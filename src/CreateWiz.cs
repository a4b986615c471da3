/*
 * Spawns projectile2 at Buld once in Start. After that, each ApplyDamageWiz call with true spawns
 * one more after CreateTime seconds, until CreateInt reaches zero.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CreateWiz : MonoBehaviour
{
    public float CreateTime;

    public int CreateInt;

    [System.NonSerialized]
    public static int CreateWizInt;

    public GameObject projectile2;

    public GameObject Buld;

    public CreateWiz()
    {
    }

    public void Start()
    {
        Instantiate(projectile2, Buld.transform.position, Buld.transform.rotation);
        CreateInt--;
    }

    public void Awake()
    {
        // Awake runs before Start, so the static CreateWizInt takes the inspector value of
        // CreateInt before the Start spawn lowers it. Later decrements do not update it.
        CreateWizInt = CreateInt;
    }

    public virtual IEnumerator ApplyDamageWiz(bool damageWiz)
    {
        if (damageWiz && CreateInt > 0)
        {
            CreateInt--;
            yield return new WaitForSeconds(CreateTime);
            Instantiate(projectile2, Buld.transform.position, Buld.transform.rotation);
        }
    }

    public void Main()
    {
    }
}
