/*
 * Draws the pause button with the given skin and sets the shared EstadoJogo.jogoPausado flag when
 * it is pressed. Every frame, Update destroys the object once the level has ended by finishing or
 * by water, so the button stops drawing.
 */
using UnityEngine;

public class Bt_Pausar : MonoBehaviour {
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
        if (EstadoJogo.jogoIniciando || CarregadorPular.jogoSaidaCarregador) {
            // While the game is starting or leaving the loader, the button's rect begins at the
            // right and bottom screen edges, so it is drawn outside the visible area and does
            // nothing when pressed; the paused branch below does the same.
            if (GUI.Button (new Rect (Screen.width, Screen.height,Screen.width / 7,Screen.width / 7), "")) {
                }

        } else if (EstadoJogo.jogoPausado == false  ) {
            // Only when not starting and not paused is the button placed near the top-left corner,
            // at one thirty-fifth of each screen dimension, as a square one seventh of the screen
            // width.
            if (GUI.Button (new Rect (Screen.width/35, Screen.height/35, Screen.width / 7, Screen.width / 7),"")) {
                    EstadoJogo.jogoPausado = true;
                
            }
        }else if (GUI.Button (new Rect (Screen.width, Screen.height, Screen.width / 7, Screen.width / 7),"")) { 
        }
    }
}
