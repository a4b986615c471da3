/*
 * Takes ZomHitPonit from HealthBar.health and plays HitSound when a "THit" trigger enters while
 * the player lives. It sets static flags, and OnTriggerExit clears HitBlood and CanHit.
 */
using UnityEngine;

[System.Serializable]
public class ZomHit : MonoBehaviour{

public int ZomHitPonit;
public bool CanHit;
public bool hit;
public AudioClip HitSound;
public static bool HitBlood;
public static bool WasHit;

	void Start () {
	 HitBlood=false;
	}

	void Update () {
	}
	
	void OnTriggerEnter(Collider other) {
	if(other.gameObject.tag=="THit" && !HealthBar.ManDead)
	if(other.gameObject.tag=="THit"){
	WasHit=true;
	HitBlood = true;
	CanHit = true;
	print("adasdasdasdasdasd");
	audio.PlayOneShot(HitSound);
	HealthBar.health-=ZomHitPonit;
	
	}
	}
	void OnTriggerExit(Collider other) {
	if(other.gameObject.tag=="THit" && !HealthBar.ManDead){
	HitBlood = false;
	CanHit = false;
	WasHit=true;
	}
	}
}
