/*
 * Scrolls the main texture of one material slot by adding to its offset each frame, e.g. speedY
 * 0.5 moves it half a texture per second; the offset grows without limit.
 */
using UnityEngine;

public class SM_UVScroller : MonoBehaviour {
	public int targetMaterialSlot;
	public float speedY = 0.5f;
	public float speedX;
	private float timeWentX;
	private float timeWentY;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void  Update (){	
		timeWentY += Time.deltaTime * speedY;
		timeWentX += Time.deltaTime *speedX;
		renderer.materials[targetMaterialSlot].SetTextureOffset("_MainTex", new Vector2(timeWentX,timeWentY));
	}
}
