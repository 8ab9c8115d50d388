/*
 * When AdmAnuncios.videovisto is set, sets S_Continuar.continuar to 3, triggers R_Ultimo_Ponto's
 * restore, adjusts EstadoJogo flags and spawns hud, then clears the flag so this fires once per
 * view.
 */
using UnityEngine;

public class PremiarJogador : MonoBehaviour {

	public GameObject hud;

	// Update is called once per frame
	void Update () 
	{
		if(AdmAnuncios.videovisto)
		{
			S_Continuar.continuar = 3;
			R_Ultimo_Ponto.novoprocesso = true;
			EstadoJogo.fimdejogoAgua = false;
			EstadoJogo.abrirTelaAgua = true;
			Instantiate (hud);
			AdmAnuncios.videovisto = false;
			bt_assistirvideo.destruirse = true;
		}
	}
}
