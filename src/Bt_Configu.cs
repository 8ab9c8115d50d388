/*
 * Settings button in the top row: a single click sets the shared loader flag, then loads the
 * Configuracoes level.
 */
using UnityEngine;

public class Bt_Configu : MonoBehaviour {

	public GUISkin textura;

	void OnGUI () {
		GUI.skin = textura;
		
		if(GUI.Button(new Rect(Screen.width/4+Screen.width/5,
		                       Screen.height/5,
		                       Screen.width/7,
		                       Screen.width/7),"")){
			Carregando.ativarcarregador=true;
			Application.LoadLevel("Configuracoes");
		}
	}
}
