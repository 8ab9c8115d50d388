/*
 * At start it covers the screen and spawns quadro once. Each frame it shows the texture for the
 * current language, and it destroys itself when portaMulti.portaMaberta is set.
 */
using UnityEngine;

public class ins_6 : MonoBehaviour {

	public GameObject quadro;
	public Texture2D imgPort;
	public Texture2D imgIng;

	// Use this for initialization
	void Start () {
		
		guiTexture.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
	// quadro is spawned with no parent, so it is a separate object and is not removed when this
	// overlay is destroyed.
	Instantiate(quadro);
	}
	
	// Update is called once per frame
	void Update () {
		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
		{
			guiTexture.texture = imgPort;
		}
		else
		{
			guiTexture.texture = imgIng;
		}
		if(portaMulti.portaMaberta == true)
		{
			Destroy(this.gameObject);
		}
		 
	}
}
