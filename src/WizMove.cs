/*
 * Moves x back and forth between -N and L - N at Speed units per second.
 */
using UnityEngine;

[System.Serializable]
public class WizMove : MonoBehaviour{
public int L;
public int N;
public int Speed;  //speed
void Update () {
Vector3 position = transform.position;
position.x = Mathf.PingPong(Time.time * Speed, L) - N;
transform.position = position;
}
}
