using UnityEngine;

/// <summary>
/// Toggles S_musica.musica between 1 and 0, choosing the button skin from its current value. Only a
/// switch from 1 to 0 plays the som clip on the attached AudioSource.
/// </summary>
public class bt_musica : MonoBehaviour {
    public AudioClip som;
    public GUISkin musicaDes;
    public GUISkin musicaLig;

	void OnGUI () {
        if (S_musica.musica == 1) {
            GUI.skin = musicaDes;
        } else {
            GUI.skin = musicaLig;
        }	
	if (GUI.Button (new Rect (Screen.width / 2, Screen.height / 2 + Screen.width / 10 , Screen.width / 7, Screen.width/7), "")){
        if (S_musica.musica == 1) {
            S_musica.musica = 0;
            audio.clip = som;
            audio.Play ();
          } else {
            S_musica.musica = 1;
          }  
        } 
        }
}
