/*
 * Moves this object toward the object tagged "Skull", starting one second after Start. A "Kinife"
 * collision replaces it with the projectile2 effect. Entering the "Skull" trigger spawns
 * projectile3 instead and, unless fireeee.WinOk is set, takes HealthHit from HealthBar.health.
 * Each spawned effect is destroyed five seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SkullAi : MonoBehaviour{


public Transform target;
public int moveSpeed = 3;
public int rotationSpeed = 3;
public int attackThreshold = 3;
public int chaseThreshold = 10;
public int giveUpThreshold = 20;
public int attackRepeatTime = 1;
public GameObject projectile2;
public GameObject projectile3;
private bool chasing = false;

public AudioClip HaSound;
public bool Go=false;

public Transform myTransform;
void Awake() {
    myTransform = transform;
}

void Start () {
StartCoroutine(Gook());
// The target is looked up once, so a "Skull" object must exist when Start runs.
target=GameObject.FindWithTag("Skull").transform;	
audio.PlayOneShot(HaSound);
}

public bool StopOk=false;
void Update () {
	if(!StopOk && Go){
		float dist = (target.position - myTransform.position).magnitude;
		if (chasing) {
			myTransform.rotation = Quaternion.Slerp(myTransform.rotation,
					Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime;
			 // Chasing starts below chaseThreshold (10) and ends only beyond giveUpThreshold (20),
			 // so between 10 and 20 the current state holds.
			 if (dist > giveUpThreshold)
					chasing = false;
		}
		else {
			 if (dist < chaseThreshold)
					chasing = true;
		}
	
	
	
	}
}

void OnCollisionEnter(Collision collision) {
if(collision.gameObject.tag=="Kinife"){
GameObject ProjectileFire2;
ProjectileFire2 = (GameObject)Instantiate(projectile2, transform.position, transform.rotation);

Destroy(gameObject);
Destroy(ProjectileFire2, 5);
}
}	
public int HealthHit;
void OnTriggerEnter(Collider other) {
if(other.gameObject.tag=="Skull"){
GameObject ProjectileFire3;
ProjectileFire3 = (GameObject)Instantiate(projectile3, transform.position, transform.rotation);
if(fireeee.WinOk==false){
HealthBar.health-=HealthHit;	
}
Destroy(gameObject);	
Destroy(ProjectileFire3, 5);
	
	}
	
}	


IEnumerator Gook () {
    yield return new WaitForSeconds(1);
	Go=true;
}
}
