/*
 * Sets the thorn warning once at start: Portuguese for PORTUGUES and English for any other
 * language, with offset and font size scaled to the screen.
 */
using UnityEngine;

public class Texto : MonoBehaviour {
    
    void Start (){
         if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
                    guiText.text = "Melhor ficar longe dos espinhos";
          } else {
                   guiText.text = "Armadillo can't touch a thorn";
            }
        guiText.pixelOffset = new Vector2 (-Screen.width/3, 0);
        guiText.fontSize = Screen.height/15;
    }
    
}
