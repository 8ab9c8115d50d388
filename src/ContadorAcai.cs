/*
 * Assigns the HUD texture once at start and places it at fixed fractions of the screen size.
 */
using UnityEngine;

public class ContadorAcai : MonoBehaviour {
    public Texture HUD;
    
    void Start (){
        guiTexture.texture = HUD;
        guiTexture.pixelInset = new Rect (Screen.width / 7, Screen.height / 4, Screen.width / 3, Screen.height / 4);
    }
    
}
