/*
 * Gives the default animation clip a random playback speed between minSpeed and maxSpeed at start.
 */
using UnityEngine;

public class SM_animSpeedRandomizer : MonoBehaviour {
	public float minSpeed = 0.7f;
	public float maxSpeed = 1.5f;
	void Start () {
		animation[animation.clip.name].speed = Random.Range(minSpeed,maxSpeed);
	}
}
