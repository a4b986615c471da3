/*
 * Each frame once fireeee reports a win, death or loss, detaches Walks from its parent so it no
 * longer follows it.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class ManWalks : MonoBehaviour
{
	public GameObject Walks;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (fireeee.WinTrue || fireeee.DeadTrue || fireeee.LoseTrue)
		{
			Walks.transform.parent = null;
		}
	}

	public virtual void Main()
	{
	}
}
