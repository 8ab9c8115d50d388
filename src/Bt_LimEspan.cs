/*
 * While its full-width strip is held, sets the shared language to Spanish.
 */
using UnityEngine;

public class Bt_LimEspan : MonoBehaviour {

	public GUISkin Texturabotao;

	void OnGUI () {
		GUI.skin = Texturabotao;

		// Screen.width/2-Screen.width/2 is always zero, so the strip starts at the left edge and
		// spans the width.
		if(GUI.RepeatButton(new Rect(Screen.width/2-Screen.width/2,
		                             Screen.height/2+Screen.height/5,
		                             Screen.width,
		                             Screen.width/10),"")){

			S_idioma.linguagem = (int) IDIOMA.ESPANHOL;

		}

	}
}
