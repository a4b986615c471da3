/*
 * Fades the material's _AllPower linearly down from startStr, reaching 0 after 1/speed seconds
 * (0.33 s at speed 3) and going negative after that.
 */
using UnityEngine;

public class SM_TransRimShaderFader : MonoBehaviour {
	public float startStr=2;
	public float speed =3;
	private float timeGoes;
	private float currStr;
	



	// Update is called once per frame
	void  Update (){
	
		timeGoes += Time.deltaTime*speed*startStr;
		currStr = startStr- timeGoes;
		renderer.material.SetFloat("_AllPower",currStr);
	}
}
