/*
 * Sets the water warning once at start: Portuguese for PORTUGUES and English otherwise, with
 * offset and font size scaled to the screen.
 */
using UnityEngine;

public class TextoAgua : MonoBehaviour {
    
    void Start (){
          if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
                  guiText.text = "O tatu afunda na agua";
              } else {
                  guiText.text = "Armadillo can't swim";
              }
         
        guiText.pixelOffset = new Vector2 (-Screen.width/5, 0);
        guiText.fontSize = Screen.height/15;
    }
    
}
