/*
 * Draws the restart control for three states: level finished, death by water or thorn, and paused.
 * Each path raises the loading-screen and Reiniciador flags, then reloads the current level;
 * unlike the continue-based restart, no continue or last-point respawn is used.
 */
using UnityEngine;

public class bt_ReiniciarInundacao : MonoBehaviour {
    public GUISkin Texturabotao;
    public GUISkin Texturavazia;
    public GameObject hud;
    public GameObject carregador;

     void OnGUI ()
      {
         GUI.skin = Texturabotao;
        //////Texturabotao	
                    if (EstadoJogo.fimdejogoFinalDeFase) {
                        // mudarPInicial is cleared on every GUI call while the end-of-level screen
                        // shows.
                        Configuracoes.mudarPInicial = false;
                        if (GUI.Button (new Rect (Screen.width / 2 + Screen.width / 6, Screen.height / 2 + Screen.height / 7, Screen.width / 7, Screen.width / 7), "")) {
                            Carregando.ativarcarregador = true;
                            Application.LoadLevel (Application.loadedLevel);
                            Reiniciador.novoprocesso = true;
                            // A HUD prefab is also spawned right after the reload is requested.
                            Instantiate (hud);
                        }
                    } else if (EstadoJogo.fimdejogoAgua == true || EstadoJogo.fimdejogoEspinho == true) {
                        GUI.skin = Texturavazia;
                        // The empty skin over the whole screen makes any touch restart;
                        // RepeatButton reports true while the press is held.
                        if (GUI.RepeatButton (new Rect (0, 0, Screen.width, Screen.height), "")) {
                            Carregando.ativarcarregador = true;
                            Reiniciador.novoprocesso = true;
                            Application.LoadLevel (Application.loadedLevel);
                        }
                    } else if (EstadoJogo.jogoPausado == true ) {
                        if (GUI.RepeatButton (new Rect (Screen.width / 2 + Screen.width / 6, Screen.height / 2 - Screen.height / 7, Screen.width / 7, Screen.width / 7), "")) {
                            Carregando.ativarcarregador = true;
                            Reiniciador.novoprocesso = true;
                            Application.LoadLevel (Application.loadedLevel);
                        }
                    } 
         /////////////////////////Fim
     }
}
