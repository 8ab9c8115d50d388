/*
 * Shows the frame for the first of three collider steps that is not done yet, and destroys itself
 * once portaMulti.portaMaberta is set.
 */
using UnityEngine;

public class Ins_6B : MonoBehaviour {
	
	public Texture aniA;
	public Texture aniB;
	public Texture aniC;
	public Texture aniD;
	
	
	// Update is called once per frame
	void Update () {
		// The checks run in order: if the first two flags are true and the third is false, aniC
		// shows, and aniD shows only when all three are true.
		if(Colisor1.btprimeirodes == false)
		{
			renderer.material.mainTexture = aniA;		
		}
		else if(Colisor2.btsegundodes == false)
		{
			renderer.material.mainTexture = aniB;		
		}
		else if(Colisor3.btterceirodes == false)
		{
			renderer.material.mainTexture = aniC;		
		}
		else
		{
			renderer.material.mainTexture = aniD;
		}
		if(portaMulti.portaMaberta == true)
		{
			Destroy(this.gameObject);	
		}
	}
}
