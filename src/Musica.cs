/*
 * Background music that survives level loads, reselects its clip every frame from shared settings,
 * and restarts playback whenever it stops.
 */
using UnityEngine;

public class Musica : MonoBehaviour {

	public AudioClip somMusica;
	public AudioClip somMusicaFA;
	public AudioClip somAmbiente;

	public static int som = 1;
	public AudioClip audiodes;

	void Update(){
		// musica 1 selects audiodes; otherwise som 1 or the last-stage flag picks the main track,
		// 2 the FA track, and anything else ambient.
		if(S_musica.musica == 1){
			audio.clip = audiodes;
		}else{
			if(som == 1 || Configuracoes.ultimaFaseEmExecucao == true){
				audio.clip = somMusica;

			}else if(som ==2){
				audio.clip = somMusicaFA;
			}else{
				audio.clip= somAmbiente;
			}
		}
		if(!audio.isPlaying){
			audio.Play();

		}
	}
	void Awake(){
		DontDestroyOnLoad(transform.gameObject);
	}

}
