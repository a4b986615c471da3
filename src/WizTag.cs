/*
 * Counts "Kinife" collisions on an object that Start parents to the nearest "AWiz". On the third
 * hit, Update sends ApplyDamageWiz upward and destroys the object. It also adds one to
 * fireeee.WinS and moves the object under the nearest "WizHead", spawning projectile3 there.
 */
using UnityEngine;

[System.Serializable]
public class WizTag : MonoBehaviour{
public int WizDeadInt;
public GameObject projectile3;

void Start () {
FindClosestWiz();
}

void Update () {
// A value of 3 or more means three knife hits. Destroy takes effect only at the end of the frame,
// so the lines after it still run.
if(WizDeadInt>2){
SendMessageUpwards("ApplyDamageWiz", true);	
Destroy(gameObject);
fireeee.WinS++;
FindClosestWizHead();
}
}

void OnCollisionEnter(Collision collision) {
if(collision.gameObject.tag=="Kinife")
WizDeadInt++;
	
}


GameObject FindClosestWiz () {
        GameObject[] gos;		
		gos = GameObject.FindGameObjectsWithTag("AWiz");
        GameObject closest = null;
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
		
        foreach (GameObject go in gos) {
            Vector3 diff = go.transform.position - position;
            // Comparing squared distances keeps the same order as true distances without taking a
            // square root.
            float curDistance = diff.sqrMagnitude;
            if (curDistance < distance) {
                closest = go;
                distance = curDistance;
                // Each closer candidate replaces the parent, so after the loop the parent is the
                // nearest "AWiz".
                gameObject.transform.parent=closest.transform;
            }
        }
        return closest;
    }
	
	
	GameObject FindClosestWizHead () {
        GameObject[] gos;		
		gos = GameObject.FindGameObjectsWithTag("WizHead");
        GameObject closest = null;
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
        foreach (GameObject go in gos) {
            Vector3 diff = go.transform.position - position;
            float curDistance = diff.sqrMagnitude;
            if (curDistance < distance) {
                closest = go;
                distance = curDistance;
                // As in the search above, the parent ends on the nearest head.
                gameObject.transform.parent=closest.transform;
            }
			
        }
        // The effect is spawned once, at the nearest head.
        if (closest != null) {
			Instantiate(projectile3, closest.transform.position, closest.transform.rotation);
        }

        return closest;
    }
	
	
	
}
