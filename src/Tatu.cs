/*
 * Publishes the Tatu's position in a static each frame and turns trigger contacts into game-state
 * changes. Water or spikes end the game, FimDeFase ends the level and Inicio starts play.
 */
using UnityEngine;

public class Tatu : MonoBehaviour {

	public static Vector3 posicao;
	public GameObject objTatu;

	public static bool mudarPAoIniciar;
	
	// Update is called once per frame
	void Update () {	
		// A one-shot teleport to Configuracoes.novaPosicaoTatu, cleared after use.
		if(mudarPAoIniciar){
			transform.position = Configuracoes.novaPosicaoTatu;
			mudarPAoIniciar = false;
		}
		posicao = this.transform.position;		
	}
	
	
		
	void OnTriggerEnter(Collider collision){
		if(collision.gameObject.tag =="Agua" || collision.gameObject.tag =="Espinho"){			
			EstadoJogo.fimdejogoAgua =true;
			
		}
		if (collision.gameObject.tag == "FimDeFase"){
			EstadoJogo.fimdejogoFinalDeFase = true ; 
		}
		if (collision.gameObject.tag =="Inicio"){
			Carregando.ativarsorteio =true;
			// Moves objTatu to this position with z set to 0.
			objTatu.transform.position = new Vector3(transform.position.x, transform.position.y , 0);
			EstadoJogo.jogoIniciando = false;
		}
		
	}
	
}
