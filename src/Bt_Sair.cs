/*
 * Quit button whose skin is chosen each frame from the shared language before the button is drawn.
 */
using UnityEngine;

public class Bt_Sair : MonoBehaviour {

	public GUISkin TexturabotaoPor;
	public GUISkin TexturabotaoIn;
	public GUISkin TexturabotaoEs;

	void OnGUI () {
		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES){
			GUI.skin = TexturabotaoPor;
		}
		else if(S_idioma.linguagem == (int) IDIOMA.INGLES){
			GUI.skin = TexturabotaoIn;
		}
		else if(S_idioma.linguagem == (int) IDIOMA.ESPANHOL){
			GUI.skin = TexturabotaoEs;
		}
		// The left edge is at four fifths of the width, e.g. 1000 gives 800.
		if(GUI.Button(new Rect(Screen.width-Screen.width/5,
		                       Screen.height/5,
		                       Screen.width/7,
		                       Screen.width/7),"")){
			Application.Quit();
		}
	
	}
}
