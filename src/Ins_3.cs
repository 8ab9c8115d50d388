/*
 * Switches this quad's texture by elapsed time, img2 for the first second and img3 after it, and
 * destroys the quad when PortaVertical.portaaberta becomes true.
 */
using UnityEngine;

public class Ins_3 : MonoBehaviour {
	public Texture img1;
	public Texture img2;
	public Texture img3;
	
	public float tempo;
	
	// Update is called once per frame
	void Update () {
		tempo += 1 * Time.deltaTime;
		// img1 can only show if tempo starts negative in the inspector.
		if(tempo < 0){
			renderer.material.mainTexture = img1;	
		}
		else if(tempo > 0 && tempo < 1){
			renderer.material.mainTexture = img2;	
		}
		else if(tempo > 1){
			renderer.material.mainTexture = img3;	
		}
		if(PortaVertical.portaaberta == true)
		{
			Destroy(this.gameObject);	
		}
	}
}
