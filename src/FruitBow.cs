/*
 * Object that detaches and falls under physics when any fireeee death flag is set. When a
 * "Kinife"-tagged trigger enters while no death flag is set, it is replaced by projectile2 and
 * adds one to fireeee.WinS.
 */
using System;
using UnityEngine;

[Serializable]
public class FruitBow : MonoBehaviour
{
	public GameObject projectile2;
	public virtual void Start()
	{
		
	}

	public virtual void Update()
	{
		if (fireeee.M1HDead || fireeee.BodyDeads || fireeee.LegDeads || fireeee.HandDeads)
		{
			rigidbody.isKinematic = false;
			transform.parent = null;
			collider.isTrigger = false;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Kinife" && fireeee.M1HDead == false && fireeee.BodyDeads == false && fireeee.LegDeads == false && fireeee.HandDeads == false)
		{
				Debug.Log("keyin");
				GameObject clone = (GameObject) UnityEngine.Object.Instantiate(projectile2, transform.position, transform.rotation);
				fireeee.WinS++;
				// Object.Destroy takes effect at the end of the frame, so the clone's timed
				// five-second destroy below still runs.
				UnityEngine.Object.Destroy(this.gameObject);
				UnityEngine.Object.Destroy(clone,5);
		}
	}
}
