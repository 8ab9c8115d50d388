/*
 * Shows the acai HUD icon, hidden while the game is starting. When another script raises the
 * static animacaoAtiv, it shows the damage texture for half a second and may play the damage
 * sound, then clears the flag.
 */
using UnityEngine;

public class Hud_acai : MonoBehaviour {
    public static bool animacaoAtiv;
    public float tempo;
    public Texture normal;
    public Texture dano;
    public AudioClip danoSom;
    
    // Update is called once per frame
    void Update () {
        // The texture is reset to normal every frame, so the damage texture shows only while the
        // flag is on.
        guiTexture.texture = normal;
        if (EstadoJogo.jogoIniciando == true) {
        	guiTexture.pixelInset = new Rect (0 , 0 ,0,0);
        } else {
        	guiTexture.pixelInset = new Rect (Screen.width / 2 - Screen.width / 5, Screen.height / 2 - Screen.height / 7, Screen.width / 5, Screen.height / 8);
        }
        if (animacaoAtiv == true) {
            tempo = tempo + 1 * Time.deltaTime;
            guiTexture.texture = dano;
            // The sound starts only when nothing is playing and S_audio.audio is 0, and
            // Colisoes.tocarAgua is raised with each start.
            if (audio.isPlaying == false && S_audio.audio == 0) {
                audio.clip = danoSom;
                audio.Play ();
                Colisoes.tocarAgua = true;
            }
            // After more than 0.5 s, the timer and flag are cleared and the sound is stopped.
            if (tempo > 0.5F) {
                guiTexture.texture = normal;
                animacaoAtiv = false;
                tempo = 0;
                audio.Stop ();
            }
        }
    }
}
