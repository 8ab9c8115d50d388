/*
 * Each frame, sizes an energy bar whose width is Configuracoes.energia tenths of one fifth of the
 * screen width, with its right edge fixed at the screen's horizontal centre.
 */
using UnityEngine;

public class Hud_BarraEnergia : MonoBehaviour {
    public Texture corNormal;
    public Texture corPoderMaximo;
    public float converter;
    
    void Update () {
        // converter maps Configuracoes.tempo so that 0 gives 10 and 37 gives 0, capped at 10;
        // tempo 18.5 gives 5.
        converter = 10f - Configuracoes.tempo * 10f / 37f;
        if (converter > 10f) {
            converter = 10f;
        }
        // Energy at or below 1 hides the bar; at 6 or more the bar is one sixth of the screen
        // height tall instead of one seventh. For example, energy 5 gives a width of width/10,
        // starting at width/2 - width/10.
        if (Configuracoes.energia <= 1f) {
            guiTexture.pixelInset = new Rect (0, 0, 0, 0);
        } else if (Configuracoes.energia >= 6f) {
            guiTexture.pixelInset = new Rect (Screen.width / 2 - Screen.width / 5 * Configuracoes.energia / 10f, Screen.height / 2 - Screen.height / 6, Screen.width / 5 * Configuracoes.energia / 10f, Screen.height / 6);
        } else {
            guiTexture.pixelInset = new Rect (Screen.width / 2 - Screen.width / 5 * Configuracoes.energia / 10f, Screen.height / 2 - Screen.height / 7, Screen.width / 5 * Configuracoes.energia / 10f, Screen.height / 7);
        }
    }
}
