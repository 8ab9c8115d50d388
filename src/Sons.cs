/*
 * Plays a sound on the attached audio source when this object collides: water contacts use one
 * clip, while ground and pebble contacts share a landing clip.
 */
using UnityEngine.UI;
using UnityEngine;

public class Sons : MonoBehaviour {
    public AudioClip somAgua;
	public AudioClip somQueda;


	void OnCollisionEnter(Collision collision){	
        // All three static settings must pass, or the collision stays silent.
        if(S_audio.audio == 0 && !CarregadorPular.jogoSaidaCarregador && Configuracoes.audio == 1){
            if(collision.gameObject.tag == "Agua"){
                // Setting the clip and calling Play restarts the source, so it cuts off any sound
                // already playing.
                audio.clip = somAgua;
                audio.Play();
            }
            // Water sounds play even while the game is starting, but landing sounds wait until
            // jogoIniciando is false.
            if(!EstadoJogo.jogoIniciando){
                if(collision.gameObject.tag == "Terra")
                {
                    audio.clip = somQueda;
                    audio.Play();
                }
                if(collision.gameObject.tag == "Pedrinha")
                {
                    audio.clip = somQueda;
                    audio.Play();
                }
            }
        }
        
    }
    
}
