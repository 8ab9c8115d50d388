/*
 * While its full-width strip is held, sets the shared language to English.
 */
using UnityEngine;

public class Bt_LimIngl : MonoBehaviour {

	public GUISkin Texturabotao;

	void OnGUI () {
		GUI.skin = Texturabotao;

		// With integer division the top is two thirds of the height; for example, 480 gives
		// 160+160 = 320.
		if(GUI.RepeatButton(new Rect(Screen.width/2-Screen.width/2,
		                             Screen.height/3+Screen.height/3,
		                             Screen.width,
		                             Screen.width/10),"")){

			S_idioma.linguagem = (int) IDIOMA.INGLES;

		}

	}
}
