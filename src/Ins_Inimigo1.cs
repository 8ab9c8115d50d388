/*
 * Shows img2 for the first second and img3 after it, then destroys itself once 2.5 seconds have
 * passed.
 */
using UnityEngine;

public class Ins_Inimigo1 : MonoBehaviour {

	public Texture img1;
	public Texture img2;
	public Texture img3;
	
	
	public float tempo;
	
	// Update is called once per frame
	void Update () {
		tempo += 1 * Time.deltaTime;
		// img1 is reachable only if tempo starts negative in the inspector.
		if(tempo < 0){
			renderer.material.mainTexture = img1;	
		}
		else if(tempo > 0 && tempo < 1){
			renderer.material.mainTexture = img2;	
		}
		else if(tempo > 1){
			renderer.material.mainTexture = img3;	
		}
			
			if(tempo > 2.5f)
			{
				Destroy(this.gameObject);
			}
	}
}
