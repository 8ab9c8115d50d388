/*
 * Each frame, shows Salve.vidas and Salve.acai as "vidas / acai", sized and placed by screen size.
 * While the game is starting, the text is moved 5000 pixels up, off screen.
 */
using UnityEngine;

public class TextoPontuacao : MonoBehaviour {
                
    void Update () {
        if (EstadoJogo.jogoIniciando == true) {
            guiText.pixelOffset = new Vector2 (0, 5000);
        } else {
            guiText.text = "" + Salve.vidas + " / " + Salve.acai;
            guiText.fontSize = Screen.height / 10;
            guiText.pixelOffset = new Vector2 (Screen.width / 2 - Screen.width / 6, Screen.height / 2 - Screen.height / 34);     
        }
    }
    
}
