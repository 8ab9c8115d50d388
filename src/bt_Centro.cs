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
			// This block is outside the pause and game-over check, so release launches in those
			// states too.
			if (energiaacumular == true && EstadoJogo.jogoIniciando == false){	
	
			
			if (Input.GetMouseButtonUp (0)) {
				teste.mover = 1;
				energiaacumular = false;
				
			}	
		
	}
	}}
