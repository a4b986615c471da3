/*
 * Turns the object at start by a random angle in degrees, within plus or minus each axis maximum
 * and relative to its current rotation; by default it turns only around Y.
 */
using UnityEngine;

public class SM_randomRotation : MonoBehaviour {
	public float rotationMaxX = 0;
	public float rotationMaxY = 360;
	public float rotationMaxZ = 0;
	// Use this for initialization
	void Start () {
		var randomRotX = Random.Range(-rotationMaxX, rotationMaxX);
		var randomRotY = Random.Range(-rotationMaxY, rotationMaxY);
		var randomRotZ = Random.Range(-rotationMaxZ, rotationMaxZ);
		transform.Rotate(randomRotX, randomRotY, randomRotZ);
	}
}
