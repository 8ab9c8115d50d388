/*
 * While its full-width strip is held, sets the shared language to Portuguese.
 */
using UnityEngine;

public class Bt_LimPort : MonoBehaviour {

	public GUISkin Texturabotao;

	void OnGUI () {
		GUI.skin = Texturabotao;

		// The strip's top sits at one seventh of the screen height.
		if(GUI.RepeatButton(new Rect(Screen.width/2-Screen.width/2,
		                             Screen.height/7,
		                             Screen.width,
		                             Screen.width/10),"")){

			S_idioma.linguagem = (int) IDIOMA.PORTUGUES;

		}

	}
}
