/*
 * Draws the restart control for three states, checked in order: level finished, death by water or
 * thorn, and paused. After a finished level it always reloads the current level. After a death it
 * spends one continue from S_Continuar to resume from the last point through R_Ultimo_Ponto, or
 * reloads when none are left. While paused it does the same, but also requires a recorded last
 * position. Every reload first raises Carregando.ativarcarregador so the loading screen shows.
 */
using UnityEngine;

public class Bt_Reiniciar : MonoBehaviour {
    public GUISkin Texturabotao;
    public GUISkin Texturavazia;
    public GameObject hud;
    public GameObject carregador;

     void OnGUI ()
      {
         GUI.skin = Texturabotao;
        //////Texturabotao	
                    if (EstadoJogo.fimdejogoFinalDeFase) {
                        // This runs on every GUI call while the end-of-level screen shows, not
                        // only when the button is pressed.
                        Configuracoes.mudarPInicial = false;
                        if (GUI.Button (new Rect (Screen.width / 2 + Screen.width / 6, Screen.height / 2 + Screen.height / 7, Screen.width / 7, Screen.width / 7), "")) {
                            Carregando.ativarcarregador = true;
                            Application.LoadLevel (Application.loadedLevel);
                            Reiniciador.novoprocesso = true;
                        }
                    } else if (EstadoJogo.fimdejogoAgua == true || EstadoJogo.fimdejogoEspinho == true) {
                            GUI.skin = Texturavazia;
                            // The empty skin and full-screen rect make a touch anywhere count;
                            // RepeatButton reports true for as long as the press is held, not once
                            // per click.
                            if(GUI.RepeatButton (new Rect (0, 0, Screen.width, Screen.height), "")) {
          
                                   // With continues left, one is spent, e.g. 2 becomes 1, and the
                                   // respawn is flagged; only fimdejogoAgua is cleared here, and
                                   // the water screen is flagged to open.
                                   if (    S_Continuar.continuar != 0) {
                                        S_Continuar.continuar =  S_Continuar.continuar -1;

                                        R_Ultimo_Ponto.novoprocesso = true;
                                        EstadoJogo.fimdejogoAgua = false;
                                        EstadoJogo.abrirTelaAgua = true;


                                        // Spawns a new HUD from the prefab and removes this button
                                        // object; with no continues left the branch below reloads
                                        // the level instead.
                                        Instantiate (hud);
                                        Destroy (gameObject);
                                    } else {
                                        Carregando.ativarcarregador = true;
                                        Reiniciador.novoprocesso = true;
                                        Application.LoadLevel (Application.loadedLevel);
                                    }
                            }
                    } else if (EstadoJogo.jogoPausado == true ) {
                        if (GUI.RepeatButton (new Rect (Screen.width / 2 + Screen.width / 6, Screen.height / 2 - Screen.height / 7, Screen.width / 7, Screen.width / 7), "")) {
                            // Both a remaining continue and a nonzero last position are required,
                            // so continuar 0 reloads the level even when a position is saved.
                            if (    S_Continuar.continuar != 0  && R_Ultimo_Ponto.ultimaPosicao != new Vector3 (0, 0, 0)) {  // considerando q se a posicao for 0 nao tem como retornar
                                S_Continuar.continuar = S_Continuar.continuar -1;
                                R_Ultimo_Ponto.novoprocesso = true;
                            } else {
                                Carregando.ativarcarregador = true;
                                Reiniciador.novoprocesso = true;
                                Application.LoadLevel (Application.loadedLevel);
                            }
                        }
                    } 
      /////////////////////////Fim
      }
}
