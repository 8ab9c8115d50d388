/*
 * Shows a language-specific guiTexture that starts with zero size and is expanded to screen size
 * once Intro.tempo passes 19; it also forces Time.timeScale to 1 every frame.
 */
using UnityEngine;

public class texto : MonoBehaviour {
	
	public Texture2D imgPort;
	public Texture2D imgIng;
	
	// Use this for initialization
	void Start () 
	{
		float larguraX = - (Screen.width/2);
		float alturaY = - (Screen.height/2);
		
		// Zero width and height keep the texture invisible until the resize below.
		guiTexture.pixelInset = new Rect(larguraX, alturaY, 0, 0);
	}
	
	// Update is called once per frame
	void Update () 
	{
		Time.timeScale = 1;
		
		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
		{
			guiTexture.texture = imgPort;
		}
		else if(S_idioma.linguagem == (int) IDIOMA.INGLES)
		{
			guiTexture.texture = imgIng;
		}
		
		// Past 19 seconds the inset takes the full screen size, offset by half of it in each
		// direction.
		if(Intro.tempo > 19)
		{
			float larguraX = (-Screen.width/2);
			float alturaY = (-Screen.height/2);
			
			guiTexture.pixelInset = new Rect(larguraX, alturaY,Screen.width, Screen.height);
		}
	}
}
