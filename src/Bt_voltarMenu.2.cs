/*
 * Back button: on start it may swap the attached GUITexture's image, and while its top-left button
 * is held it loads MenuPrincipal.
 */
using UnityEngine;

public class Bt_voltarMenu : MonoBehaviour {

	public GUISkin Texturabotao;
	public Texture2D textura;

	// Use this for initialization
	void Start () {

		// Language 0 or Portuguese picks the assigned texture; any other value keeps the image
		// already set.
		if(S_idioma.linguagem == 0 || S_idioma.linguagem == (int) IDIOMA.PORTUGUES){
		guiTexture.texture = textura;
		}
	}
	
	void OnGUI () {
		GUI.skin = Texturabotao;
		
		if(GUI.RepeatButton(new Rect(Screen.width/10,
		                             Screen.height/10,
		                             Screen.width/7,
		                             Screen.width/7),"")){

			Application.LoadLevel("MenuPrincipal");
		}
	}
}
