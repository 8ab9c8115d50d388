using UnityEngine;

/// <summary>
/// On release while aiming, launches the player through teste.mover.
/// </summary>
public class bt_Centro : MonoBehaviour {
	
	
	public static bool energiaacumular; 
	/// <summary>
	/// OnGUI can run several times per frame, but the flag clears on the first release.
	/// </summary>
	void OnGUI(){									
		if (EstadoJogo.tutorialSuperEnergia == false && EstadoJogo.fimdejogoEspinho == false  &&  EstadoJogo.fimdejogoAgua == false &&	EstadoJogo.fimdejogoFinalDeFase == false && EstadoJogo.jogoPausado == false && EstadoJogo.jogoIniciando == false){
				if (energiaacumular == true){
					//Destrói animação
						CarregadorPular.destruir = true;
						CarregadorPular.jogoSaidaCarregador = false;					
				}
			}
			// A release always ends the aim, but it launches only outside the pause and game-over
			// screens.
			if (energiaacumular == true && EstadoJogo.jogoIniciando == false){	
	
			
			if (Input.GetMouseButtonUp (0)) {
				if (EstadoJogo.fimdejogoEspinho == false && EstadoJogo.fimdejogoAgua == false && EstadoJogo.fimdejogoFinalDeFase == false && EstadoJogo.jogoPausado == false) {
					teste.mover = 1;
				}
				energiaacumular = false;
				
			}	
		
	}
	}}
