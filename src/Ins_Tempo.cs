/*
 * Swaps this quad's texture by elapsed time, img2 then img3 after one second, and destroys it only
 * when PortaTemp.btapertado and esperandotempo are both true.
 */
using UnityEngine;

public class Ins_Tempo : MonoBehaviour {
	public Texture img1;
	public Texture img2;
	public Texture img3;
	
	public float tempo;
	
	// Update is called once per frame
	void Update () {
		tempo += 1f * Time.deltaTime;
		// This branch runs only if tempo starts negative.
		if(tempo < 0){
			renderer.material.mainTexture = img1;	
		}
		else if(tempo > 0 && tempo < 1){
			renderer.material.mainTexture = img2;	
		}
		else if(tempo > 1){
			renderer.material.mainTexture = img3;	
		}
		if(PortaTemp.btapertado == true && PortaTemp.esperandotempo == true)
		{
			Destroy(this.gameObject);	
		}
	}
}
