/*
 * Draws a full-screen button with no label whose skin follows S_idioma.linguagem; pressing it
 * turns on the loader, rewinds Intro.tempo to 2 and loads the Fase1 scene.
 */
using UnityEngine;

public class bt_pularAnima : MonoBehaviour {
	
	public GUISkin imgPort;
	public GUISkin imgIng;
	
	void OnGUI()
	{
		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
		{
			GUI.skin = imgPort;
		}
		else if(S_idioma.linguagem == (int) IDIOMA.INGLES)
		{
			GUI.skin = imgIng;
		}
		
		// Both terms are equal, so the offset is 0 and the rectangle covers the screen from its
		// top-left corner.
		float larguraX = (Screen.width / 2) - (Screen.width/2);
		float alturaY = (Screen.height / 2) - (Screen.height/2);
		
		Rect logo = new Rect (larguraX, alturaY, Screen.width, Screen.height);
		
		
		if(GUI.RepeatButton(logo, string.Empty))
		{

			Carregando.ativarcarregador = true;

			// Rewinding the static clock makes the intro start from its beginning the next time it
			// runs.
			Intro.tempo = 2;
			Application.LoadLevel("Fase1");
		}
	}
}
