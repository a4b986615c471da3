/*
 * Sets the same random scale, between minScale and maxScale, on all three axes at start.
 */
using UnityEngine;

public class SM_randomScale : MonoBehaviour {
	public float minScale = 1;
	public float maxScale = 2;
	// Use this for initialization
	void Start () {
		var scaler = Random.Range(minScale, maxScale);
		transform.localScale = new Vector3(scaler,scaler,scaler);

	}

	void Update () {
	}
}
