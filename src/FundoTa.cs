/*
 * At start, and only when the game ended by water, picks the Portuguese or English background by
 * language; any other language keeps the current texture. The texture is then stretched to cover
 * the screen whatever the ending.
 */
using UnityEngine;

public class FundoTa : MonoBehaviour {
    public Texture2D fdAp;
    public Texture2D fdAi;
    
    void Start (){
        if (EstadoJogo.fimdejogoAgua == true) {
            if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
                guiTexture.texture = fdAp;
            } else if (S_idioma.linguagem == (int) IDIOMA.INGLES) {
                guiTexture.texture = fdAi;
            }
        }
        guiTexture.pixelInset = new Rect (-Screen.width/2, -Screen.height/2, Screen.width,Screen.height);
    }
    
}
