/*
 * Each frame, sizes the GUITexture as a panel and picks the image that matches S_idioma.linguagem;
 * for any other language value, the texture is left unchanged.
 */
using UnityEngine;

public class CopoTa : MonoBehaviour {
    public Texture2D imagemIngles;
    public Texture2D imagemPortugues;
    public Texture2D imagemEspanhol;
    
    // Update is called once per frame
    void Update () {
    		// The inset is recomputed every frame, so it follows screen size changes; its width is
    		// about 0.6 of the screen width.
    		guiTexture.pixelInset = new Rect (-Screen.width/2 - Screen.width/100 , -Screen.height/2 - Screen.height/90, Screen.width/2 + Screen.width/10, Screen.height);
    		if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
    			guiTexture.texture = imagemPortugues;
    		} else if (S_idioma.linguagem == (int) IDIOMA.INGLES) {
    			guiTexture.texture = imagemIngles;
    		} else if ( S_idioma.linguagem == (int) IDIOMA.ESPANHOL){
    			guiTexture.texture = imagemEspanhol;
    		}
    }
}
