/*
 * Prints a debug line when a "Wall" collider enters the trigger.
 */
using UnityEngine;

[System.Serializable]
public class TESTadasd : MonoBehaviour{
		
public void OnTriggerEnter(Collider other) {
if(other.gameObject.tag=="Wall"){print ("AdasdDASDAD");}
}
}
