using UnityEngine;

[System.Serializable]
public class ZomHit : MonoBehaviour{

public int ZomHitPonit;
public bool CanHit;
public bool hit;
public AudioClip HitSound;
public static bool HitBlood;
public static bool O;

	void Start () {
	 HitBlood=false;
	}

	void Update () {
	}
	
	void OnTriggerEnter(Collider other) {
	bool Ok = true;
	// Both conditions must pass, so a hit is ignored after the player dies.
	if(other.gameObject.tag=="THit" && HealthBar.ManDead==!Ok)
	if(other.gameObject.tag=="THit"){
	O=true;
	HitBlood = Ok;
	CanHit = Ok;
	print("adasdasdasdasdasd");
	audio.PlayOneShot(HitSound);
	// Health drops once on each entry; staying inside the trigger does no further damage.
	HealthBar.health-=ZomHitPonit;
	
	}
	}
	void OnTriggerExit(Collider other) {
	bool Ok = true;
	if(other.gameObject.tag=="THit" && HealthBar.ManDead==!Ok){
	// Leaving the trigger clears the hit flags, but only while the player is alive.
	HitBlood = !Ok;
	CanHit = !Ok;
	O=true;
	}
	}
}
