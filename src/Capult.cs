/*
 * Controls a fired projectile: it plays a launch sound, keeps its scale at 0.77, and on contact
 * decides whether the round is lost and where the projectile sticks. Its static flags are shared
 * by every instance and are cleared whenever a new projectile starts. A wall hit freezes the
 * projectile and schedules its removal, and a skull hit removes it at once. A body-part hit
 * freezes it, spawns Blood and reparents it to the nearest object with the same tag through the
 * matching FindClosest method.
 */
using System;
using UnityEngine;

[Serializable]
public class Capult : MonoBehaviour
{
    /// <summary>
    /// Like the other static flags below, there is one copy shared by all projectiles, and each new
    /// projectile's Start overwrites it.
    /// </summary>
    [NonSerialized]
    public static bool InWall;
    public GameObject V;
    public GameObject Blood;
    public AudioClip ShotSound;
    public AudioClip ShotFireSound;
    [NonSerialized]
    public static bool HeadHit;
    [NonSerialized]
    public static bool ShotBody;
    /// <summary>
    /// Within this class BloodTag is only ever set false; CapultBlood reads it and clears it after
    /// spawning blood.
    /// </summary>
    [NonSerialized]
    public static bool BloodTag;

    public virtual void Start()
    {
        InWall = false;
        audio.PlayOneShot(ShotFireSound);
        HeadHit = false;
        ShotBody = false;
        BloodTag = false;
    }

    public virtual void Update()
    {
        // Every frame all three axes are forced to 0.77, so a scale change made elsewhere lasts at
        // most until the next Update. Each axis goes through a copy because localScale returns a
        // struct value.
        Vector3 scaleX = transform.localScale;
        scaleX.x = 0.77f;
        transform.localScale = scaleX;
        Vector3 scaleY = transform.localScale;
        scaleY.y = 0.77f;
        transform.localScale = scaleY;
        Vector3 scaleZ = transform.localScale;
        scaleZ.z = 0.77f;
        transform.localScale = scaleZ;
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        // The round is lost when fireeee.Kin is 0, fireeee.WinOk is false and the hit object is a
        // wall, any of the ten body-part tags or Wiz. HeadSkull is the one tag handled below that
        // never sets Lose.
        if (fireeee.Kin == 0 && !fireeee.WinOk && (collision.gameObject.tag == "Wall" || collision.gameObject.tag == "FHandRU" || collision.gameObject.tag == "FHandRD" || collision.gameObject.tag == "FHandLD" || (collision.gameObject.tag == "FHandLU" || collision.gameObject.tag == "FLegRU") || (collision.gameObject.tag == "FLegRD" || collision.gameObject.tag == "FLegLU" || (collision.gameObject.tag == "FLegLD" || collision.gameObject.tag == "FBody")) || (collision.gameObject.tag == "FHead" || collision.gameObject.tag == "Wiz")))
            fireeee.Lose = true;
        if (collision.gameObject.tag == "Wall")
        {
            // Removal waits three seconds so the projectile stays visible in the wall. Making it
            // kinematic stops physics from moving it, and making it a trigger stops further solid
            // collisions.
            Destroy(gameObject, 3);
            rigidbody.isKinematic = true;
            collider.isTrigger = true;
            ((Rote)V.GetComponent(typeof(Rote))).enabled = false;
            // The projectile's rotation is reset to identity. The Rote component on V is disabled
            // first, so that V's rotation stays fixed at -90 degrees about Y.
            gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);
            V.transform.rotation = Quaternion.Euler(0, -90, 0);
            print("WALL");
            audio.PlayOneShot(ShotSound);
            // In that mode the projectile becomes a child of the object named WoodI and follows it
            // until removal. Setting parent keeps its current world position.
            if (fireeee.GameMode2Ok)
                gameObject.transform.parent = GameObject.Find("WoodI").transform;
        }
        if (collision.gameObject.tag == "HeadSkull")
            Destroy(gameObject);
        // This branch freezes the projectile the same way as the wall case, but it schedules no
        // Destroy.
        if (collision.gameObject.tag == "FHandRU" || collision.gameObject.tag == "FHandRD" || (collision.gameObject.tag == "FHandLD" || collision.gameObject.tag == "FHandLU") || (collision.gameObject.tag == "FLegRU" || collision.gameObject.tag == "FLegRD" || collision.gameObject.tag == "FLegLU") || (collision.gameObject.tag == "FLegLD" || collision.gameObject.tag == "FBody" || collision.gameObject.tag == "FHead") || collision.gameObject.tag == "Wiz")
        {
            collider.isTrigger = true;
            rigidbody.isKinematic = true;
            ((Rote)V.GetComponent(typeof(Rote))).enabled = false;
            V.transform.rotation = Quaternion.Euler(0, -90, 0);
            print("NOOOOOOOOOOOOO");
            audio.PlayOneShot(ShotSound);
            // Each branch spawns one Blood copy at the projectile's position and calls the
            // matching FindClosest method. Spawning before or after reparenting puts the blood in
            // the same place, because changing parent keeps the world position.
            if (collision.gameObject.tag == "FBody")
            {
                Instantiate(Blood, gameObject.transform.position, gameObject.transform.rotation);
                FindClosestBody();
            }
            if (collision.gameObject.tag == "FHead")
            {
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
                FindClosestHead();
            }
            if (collision.gameObject.tag == "FHandRU")
            {
                FindClosestUpRHand();
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
            }
            if (collision.gameObject.tag == "FHandRD")
            {
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
                FindClosestDRHand();
            }
            if (collision.gameObject.tag == "FHandLD")
            {
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
                FindClosestDLHand();
            }
            if (collision.gameObject.tag == "FHandLU")
            {
                FindClosestUpLHand();
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
            }
            if (collision.gameObject.tag == "FLegRU")
            {
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
                FindClosestUpRLeg();
            }
            if (collision.gameObject.tag == "FLegRD")
            {
                FindClosestDRLeg();
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
            }
            if (collision.gameObject.tag == "FLegLD")
            {
                FindClosestDLLeg();
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
            }
            if (collision.gameObject.tag == "FLegLU")
            {
                FindClosestUpLLeg();
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
            }
            if (collision.gameObject.tag == "Wiz")
            {
                FindClosestWiz();
                Instantiate(Blood, gameObject.transform.position, transform.rotation);
            }
        }
    }

    public virtual void CamClose()
    {
    }

    /// <summary>
    /// Scans every FBody object and returns the one nearest the projectile, making the projectile
    /// its child. With no FBody objects it returns null and leaves the parent unchanged. On a tie
    /// the first one found wins, because the comparison is strict.
    /// </summary>
    public virtual GameObject FindClosestBody()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FBody");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            // Squared distance ranks candidates the same way as true distance and skips the square
            // root: 3 and 2 units give 9 and 4.
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                // The parent is set on every improvement, so the last one set is the nearest:
                // candidates at 9 and then 4 squared units make the projectile a child of the
                // first, then of the second.
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FHead objects.
    /// </summary>
    public virtual GameObject FindClosestHead()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FHead");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FHandRU objects.
    /// </summary>
    public virtual GameObject FindClosestUpRHand()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FHandRU");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FHandRD objects.
    /// </summary>
    public virtual GameObject FindClosestDRHand()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FHandRD");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FHandLU objects.
    /// </summary>
    public virtual GameObject FindClosestUpLHand()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FHandLU");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FHandLD objects.
    /// </summary>
    public virtual GameObject FindClosestDLHand()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FHandLD");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FLegRU objects.
    /// </summary>
    public virtual GameObject FindClosestUpRLeg()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FLegRU");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FLegRD objects.
    /// </summary>
    public virtual GameObject FindClosestDRLeg()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FLegRD");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FLegLD objects.
    /// </summary>
    public virtual GameObject FindClosestDLLeg()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FLegLD");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over FLegLU objects.
    /// </summary>
    public virtual GameObject FindClosestUpLLeg()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("FLegLU");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }

    /// <summary>
    /// Same search and reparenting as FindClosestBody, over Wiz objects.
    /// </summary>
    public virtual GameObject FindClosestWiz()
    {
        GameObject[] candidates = GameObject.FindGameObjectsWithTag("Wiz");
        GameObject closest = null;
        float closestDistance = float.PositiveInfinity;
        Vector3 origin = transform.position;
        foreach (GameObject candidate in candidates)
        {
            float distance = (candidate.transform.position - origin).sqrMagnitude;
            if (distance < closestDistance)
            {
                closest = candidate;
                closestDistance = distance;
                gameObject.transform.parent = closest.transform;
            }
        }
        return closest;
    }
}
