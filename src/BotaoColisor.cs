/*
 * When the Tatu touches this button, it raises PortaTemp's pressed and waiting flags and queues
 * the clock sound, which plays once the game is unpaused.
 */
using UnityEngine;

public class BotaoColisor : MonoBehaviour {
	public AudioClip somRelogio;
	public bool tocarsom;
	
	// Update is called once per frame
	void Update () {
		// The S_audio setting of 1 means muted.
		if (S_audio.audio == 1) {
			audio.mute = true;
		}else{
			audio.mute = false;
		}
		if(EstadoJogo.jogoPausado == true){
			// Pausing during the timed wait pauses the clip and queues it again, so Play runs once
			// the pause ends.
			if (PortaTemp.esperandotempo == true) {
				tocarsom = true;
				audio.Pause ();
			}
		}else{
			if (tocarsom == true) {					
				audio.clip = somRelogio;
				if (audio.isPlaying == false){
					audio.Play();
				} 
				tocarsom = false;
			}
		}
		
	}

	void OnTriggerEnter( Collider collision){	
		
		if (collision.gameObject.tag == "Tatu") {		
			tocarsom = true;	
			PortaTemp.btapertado = true;
			PortaTemp.esperandotempo = true;		
		}		
		
		
	}
}
