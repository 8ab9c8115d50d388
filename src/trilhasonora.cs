/*
 * Each frame picks the background clip, audiodes when S_musica.musica is 1, otherwise somMusica
 * when som is 1 or the last phase runs, and replays whenever the source stops.
 */
using UnityEngine;

public class trilhasonora : MonoBehaviour {

	public AudioClip somMusica;
	public AudioClip audiodes;
	public static int som = 1;

	
	// Update is called once per frame
	void Update () 
	{
		if(S_musica.musica == 1)
		{
			audio.clip = audiodes;
		}
		else if(som == 1 || Configuracoes.ultimaFaseEmExecucao == true)
		{
			audio.clip = somMusica;
		}
			
		// When neither branch matched, the previous clip is kept and simply restarted.
		if(!audio.isPlaying)
		{
			audio.Play();
		}
		
	}
}
