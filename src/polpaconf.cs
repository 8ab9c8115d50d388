/*
 * Grows a GUI bar by 3 pixels in each frame where time advances, up to a height set by
 * Configuracoes.qDeAcai. It plays somSuco while the bar grows and stops the sound once the bar is
 * full.
 */
using UnityEngine;

public class polpaconf : MonoBehaviour {
	public float tamanho;
	public float tempo;
	public float limite;
	public AudioClip somSuco;

	void Start () {
		if (S_audio.audio == 0)
		{
			audio.clip = somSuco;
			audio.Play();
		}
	}
	
	void OnGUI () {
		GUI.depth = -1;
	}
	
	void Update () {
		if(Configuracoes.qDeAcai < 1)
		{
			Configuracoes.qDeAcai = 1;
		}
		// With qDeAcai 4 and a 600-pixel screen the limit is 120 pixels, reached after 40 frames.
		limite = ((Configuracoes.qDeAcai) * Screen.height / 20);
		if(tamanho < limite)
		{
			if(Musica.som != 2)
			{
				Musica.som = 1;
			}
			
			tempo = tempo + 1.0f * Time.deltaTime;
			
			if(tempo > 0.0f)
			{
				tamanho = tamanho + 3f;	
				tempo = 0.0f;
			}
			
			guiTexture.pixelInset = new Rect((-Screen.width/2)+Screen.width/24, (-Screen.height/2)-Screen.height/100, Screen.width/4, tamanho);
		}
		else{
			audio.Stop();
			
		}
	}
}
