/*
 * Draws the pause button with the given skin and sets EstadoJogo.jogoPausado when it is pressed.
 * Update destroys the object once the level ends by finishing or by water.
 */
using UnityEngine;

public class bt_PausarInundacao : MonoBehaviour {
    public GUISkin Texturabotao;
    void Update ()
    
    {
        
        if (EstadoJogo.fimdejogoFinalDeFase || EstadoJogo.fimdejogoAgua == true) {
            Destroy (gameObject);
        }
        
    }

    void OnGUI ()
    {
         GUI.skin = Texturabotao;
        //////Texturabotao	
        if (EstadoJogo.jogoIniciando || CarregadorPular.jogoSaidaCarregador) {
            // While the game is starting or leaving the loader, the button's rect begins at the
            // right and bottom screen edges, outside the visible area, and pressing it does
            // nothing; the paused branch below behaves the same way.
            if (GUI.Button (new Rect (Screen.width, Screen.height,Screen.width / 7,Screen.width / 7), "")) {
                }
            
        } else if (EstadoJogo.jogoPausado == false  ) {
            if (GUI.Button (new Rect (Screen.width/35, Screen.height/35, Screen.width / 7, Screen.width / 7),"")) {
                    EstadoJogo.jogoPausado = true;
            }
        }else if (GUI.Button (new Rect (Screen.width, Screen.height, Screen.width / 7, Screen.width / 7),"")) {
        }
        //////////////Fim
        
    }
    
}
