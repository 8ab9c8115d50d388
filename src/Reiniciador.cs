/*
 * When novoprocesso is raised, for example by AcionadorFinal, it resets in one frame the shared
 * static timers, counters, door and button flags and game-state screens, then clears the request.
 */
using UnityEngine;

public class Reiniciador : MonoBehaviour {
	public static bool novoprocesso = false;
	
	void Update () {
		if(novoprocesso == true){	
			Configuracoes.ultimaFaseEmExecucao = false;
			Fim.tempo = 0;
			luz.tempo = 0;
			creditos.tempo =0;
			Colisoes.tocarAgua = true;
			HUD_setaportaab.tempo = 6;
			HUD_setaportaab.novoProcessoSeta = false;
			CarregadorPular.destruir = false;
			Configuracoes.qDeAcai = 0;
			Configuracoes.energia = 0;
			R_Ultimo_Ponto.ultimaPosicao = new Vector3 (0, 0, 0);
			Configuracoes.tempoB = 2;
			Configuracoes.tempoB = 21;
			Hud_acai.animacaoAtiv = false;
			
			//Tutorial 1
			PortaVertical.portaaberta = false;
			PortaHorizontalB.portaHaberta = false;
			PortaVerticalN.portaaberta = false;
			PortaVHorizontal.portaaberta = false;
			PortaTemp.btapertado = false;
			PortaTemp.esperandotempo = false;		
			Colisor1.btprimeirodes = false;
			
			portaMulti.portaMaberta = false;
			Colisor2.btsegundodes = false;
			Colisor3.btterceirodes = false;
			Colisor4.btquartodes = false;
			HPortaMulti.portaMaberta= false;
			NPortaMulti.portaMaberta = false;
			
			//Tutorial 2
			PortaDourada.portaaberta = false;
			PortaDourada.abrirporta = false;
			PortaDouN.portaaberta = false;
			PortaDouN.abrirporta = false;
			PortaHdourada.portaaberta= false;		
			
			//GO!!
			EstadoJogo.fimdejogoAgua = false;
			// Game-over screen flags are re-armed and jogoIniciando is set, so launches stay
			// blocked until the Tatu reaches the Inicio trigger again.
			EstadoJogo.abrirTelaAgua = true;
			EstadoJogo.fimdejogoEspinho =false;
			EstadoJogo.abrirTelaEspinho = true;
			EstadoJogo.fimdejogoFinalDeFase = false;
			EstadoJogo.abrirTelaFim = true;
			EstadoJogo.jogoPausado = false;
			EstadoJogo.jogoIniciando = true;
			// Cleared last so the reset runs once per request; AcionadorFinal keeps raising it
			// until its scene loads.
			novoprocesso = false;
		}
	}
}
