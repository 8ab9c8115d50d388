/*
 * Music on/off button that picks its skin directly in OnGUI from S_musica.musica: 1 shows audiodes
 * and any other value shows audiolig.
 */
using UnityEngine;

public class Bt_musica : MonoBehaviour 
{
	public GUISkin audiodes;
	public GUISkin audiolig;
	
	public AudioClip som;

	void OnGUI () 
	{
		if(S_musica.musica == 1)
		{
				GUI.skin = audiodes;
		}
		else 
		{
		        GUI.skin = audiolig;
		}
		if(GUI.Button(new Rect(Screen.width/2 + Screen.width/4, Screen.height/2 , Screen.width/7 , Screen.width/7), ""))
		{
			// Any value other than 1 becomes 1 on click; som plays only when musica goes from 1 to
			// 0.
			if(S_musica.musica == 1)
			{
				S_musica.musica = 0 ;
				audio.clip = som;
			    audio.Play ();
			}
			else
			{
				S_musica.musica = 1 ;
			}
		}
	}
}
