/*
 * Shows img1 on this quad for the first second and img2 after that, and destroys the quad once
 * PortaDouN.abrirporta is true.
 */
using UnityEngine;

public class Ins_2 : MonoBehaviour {
	public Texture img1;
	public Texture img2;
	
	public float tempo;
	
	// Update is called once per frame
	void Update () {
		tempo += 1 * Time.deltaTime;
		if(tempo < 1){
			renderer.material.mainTexture = img1;	
		}
		else if(tempo > 1){
			renderer.material.mainTexture = img2;	
		}
		if(PortaDouN.abrirporta == true)
		{
			Destroy(this.gameObject);	
		}
	}
}
