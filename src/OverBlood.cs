/*
 * Spawns the Blood prefab once, at this object's pose, after HealthBar.ManDead turns true.
 */
using UnityEngine;

[System.Serializable]
public class OverBlood : MonoBehaviour{

public bool Bloodo=false;
public GameObject Blood;	
void Start () {
	}

void Update () {
if(HealthBar.ManDead && !Bloodo){
Bloodo = true;
Instantiate(Blood, gameObject.transform.position, gameObject.transform.rotation);

}
}
}
