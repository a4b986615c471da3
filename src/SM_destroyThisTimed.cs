/*
 * Destroys its own object destroyTime seconds after it starts.
 */
using UnityEngine;

public class SM_destroyThisTimed : MonoBehaviour {
	public float destroyTime = 5;
	void Start () {
	GameObject.Destroy(gameObject, destroyTime);
	}

	void Update () {
	}
}
