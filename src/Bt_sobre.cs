/*
 * While held, this top-row button sets the shared loader flag and loads the Sobre level.
 */
using UnityEngine;

public class Bt_sobre : MonoBehaviour {

	public GUISkin Texturabotao;

	void OnGUI () {
		GUI.skin = Texturabotao;
		
		// x is w - w/2 + w/13; for example, 1300 wide gives 650+100 = 750.
		if(GUI.RepeatButton(new Rect(Screen.width-Screen.width/2+Screen.width/13,
		                             Screen.height/5,
		                             Screen.width/7,
		                             Screen.width/7),"")){
			
			Carregando.ativarcarregador=true;
			Application.LoadLevel("Sobre");
		}
	}
}
