/*
 * Main-menu start button: every frame it primes shared flags and the music mode, and while held it
 * flags the loader and loads FasesA.
 */
using UnityEngine;

public class Bt_Comecar : MonoBehaviour {

	public GUISkin Texturabotao;
	public bool jogoNoMenu;

	void Update(){
		Carregando.ativarsorteio=true;
		Configuracoes.MenuPAtivado=true;
		// Mode 1 makes Musica choose its main track when music is not switched off.
		Musica.som=1;
	}
	
	void OnGUI () {
		GUI.skin = Texturabotao;

		if(GUI.RepeatButton(new Rect(Screen.width/10,
		                            Screen.height/5,
		                            Screen.width/7,
		                            Screen.width/7),"")){
			Carregando.ativarcarregador=true;
			Application.LoadLevel("FasesA");

		}
	}
}
