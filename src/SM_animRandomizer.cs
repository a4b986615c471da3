/*
 * Plays one clip picked at random from animList at a random speed; the integer Random.Range leaves
 * out its top value, so indices 0 to Length-1 can come up, and the list needs at least one clip.
 */
using UnityEngine;

public class SM_animRandomizer : MonoBehaviour {
	public AnimationClip[] animList;
	public AnimationClip actualAnim;
	public float minSpeed = 0.7f;
	public float maxSpeed = 1.5f;
	void Start () {
		float animChooser = Mathf.Round(Random.Range(0, animList.Length));
		actualAnim = animList[(int)animChooser];
		animation.Play(actualAnim.name);
		animation[actualAnim.name].speed = Random.Range(minSpeed,maxSpeed);
	}
}
