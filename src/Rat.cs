/*
 * On a hit from an object tagged "Kinife", hands the rigidbody to physics and destroys this object
 * two seconds later.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Rat : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Kinife")
		{
			rigidbody.isKinematic = false;
			Destroy(gameObject, 2f);
		}
	}

	public virtual void Main()
	{
	}
}
