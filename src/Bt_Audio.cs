/*
 * Toggles the static S_audio.audio between 0 and 1 with a single button. Update sets the skin to
 * audioLig when the value is 0 and to audioDes otherwise, and OnGUI draws the button with that
 * skin. The clip som plays only when a click sets the value back to 0.
 */
using UnityEngine;

public class  Bt_Audio  : MonoBehaviour 
{
	public GUISkin Texturabotao;
		public GUISkin audioDes;
		public GUISkin audioLig;
	
	public AudioClip som;
	
	void Update()
	{
		if(S_audio.audio == 0)
		{
			Texturabotao = audioLig;
		}else{
			Texturabotao = audioDes;}
	}
	void OnGUI()
	{
		//passo caminho da minha imagem
		GUI.skin = Texturabotao;
		if(GUI.Button(new Rect((Screen.width/2-Screen.width/6),Screen.height/2+Screen.width/10,Screen.width/7,Screen.width/7),string.Empty))
		{
			if(S_audio.audio == 0)
			{
				S_audio.audio= 1;
			}else
			{
				S_audio.audio = 0;
				audio.clip = som;
				audio.Play();
				
			}
		}
	}
}
