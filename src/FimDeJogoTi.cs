/*
 * Sets the game-over title once at start: Portuguese for PORTUGUES and English for every other
 * language, with offset and font size scaled to the screen.
 */
using UnityEngine;

public class FimDeJogoTi : MonoBehaviour {
    
    void Start (){
        
        if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
            guiText.text = "Fim do Jogo";
        } else {
             guiText.text = "Game Over";
        }
        
        	guiText.pixelOffset = new Vector2 (-Screen.width/4, Screen.height/3);
        	guiText.fontSize = Screen.height/7;
    }
    
}
