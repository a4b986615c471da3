/*
 * While fireeee.RatTrue is set, deactivates the Walks object each frame; nothing here reactivates
 * it.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class RatWalk : MonoBehaviour
{
	public GameObject Walks;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (fireeee.RatTrue)
		{
			Walks.active = false;
		}
	}

	public virtual void Main()
	{
	}
}
