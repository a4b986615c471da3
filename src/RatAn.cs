/*
 * On a hit from an object tagged "Kinife", stops every clip on this object's Animation and logs a
 * message.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class RatAn : MonoBehaviour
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
			animation.Stop();
			print("SAdSAD");
		}
	}

	public virtual void Main()
	{
	}
}
