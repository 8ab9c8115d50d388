/*
 * Stretches the attached GUITexture over the whole screen once, at start.
 */
using UnityEngine;

public class AnimacaoAnuncio : MonoBehaviour {
    
    void Start (){
        guiTexture.pixelInset = new Rect (-Screen.width/2, -Screen.height/2, Screen.width,Screen.height);
    }
    
}
