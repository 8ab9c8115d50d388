/*
 * On start, unless the language is Portuguese or English, the attached GUITexture is stretched
 * over the whole screen.
 */
using UnityEngine;

public class LinguagemInicial : MonoBehaviour {

	public Texture2D textura;

	// Use this for initialization
	void Start () {

		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES || S_idioma.linguagem == (int) IDIOMA.INGLES){
		}else{
			// Offsetting by half the screen size centers the full-screen rectangle on the object.
			guiTexture.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
		}
	
	}

}
