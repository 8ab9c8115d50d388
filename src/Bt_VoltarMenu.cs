/*
 * Draws the "back to menu" button in one of two positions, depending on state, and loads the
 * "MenuPrincipal" scene when it is pressed. Either path raises the loading-screen flag and clears
 * Configuracoes.mudarPInicial first.
 */
using UnityEngine;

public class Bt_VoltarMenu : MonoBehaviour {
    public GUISkin Texturabotao;

     void OnGUI ()
      {
         GUI.skin = Texturabotao;
        //////Texturabotao	
                    if (EstadoJogo.fimdejogoFinalDeFase || EstadoJogo.jogoPausado == false) {
                        if (GUI.Button (new Rect (Screen.width / 2 - Screen.height / 10, Screen.height / 2 + Screen.height / 10, Screen.width / 7, Screen.width / 7), "")) {
                            Carregando.ativarcarregador = true;
                            Configuracoes.mudarPInicial = false;
                            Application.LoadLevel ("MenuPrincipal");
                        }
                    } else if (EstadoJogo.jogoPausado == true ) {
                        if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 3, Screen.height / 2 - Screen.height / 7, Screen.width / 7, Screen.width / 7), "")) {
                            Carregando.ativarcarregador = true;
                            Configuracoes.mudarPInicial = false;
                            // Only the pause path also clears jogoIniciando before leaving.
                            EstadoJogo.jogoIniciando = false;
                            Application.LoadLevel ("MenuPrincipal");
                        }
                    } 
      /////////////////////////Fim
      }
}
