/*
 * Spins the object about its Y axis at 1500 degrees per second, set in Start; X and Z stay zero.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Rote : MonoBehaviour
{
	private float X;

	public float Y;

	private float Z;

	public virtual void Start()
	{
		Y = 1500f;
	}

	public virtual void FixedUpdate()
	{
		print(X);
		transform.Rotate(X * Time.deltaTime, Y * Time.deltaTime, Z * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
