using UnityEngine;

public class musicaJogo : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {	
		// A value of 1 mutes the music.
		if (S_musica.musica == 1) {
			audio.mute = true;
		}else{
			audio.mute = false;
		}
	}
}
