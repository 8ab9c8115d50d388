/*
 * Sound on/off button: Update picks audiolig when S_audio.audio is 0 and audiodes when it is 1,
 * and OnGUI flips that flag on each click.
 */
using UnityEngine;

public class Bt_audio_Conf : MonoBehaviour
{
	public GUISkin audiodes;
	public GUISkin audiolig;
	public GUISkin textura;
	
	public AudioClip som;
	void Update () 
	{
		if(S_audio.audio == 0)
		{
				textura = audiolig;
		}
		else if(S_audio.audio == 1)
		{
				textura = audiodes;
		}
	}
	void OnGUI () 
	{
	   GUI.skin = textura;
		if(GUI.Button(new Rect(Screen.width/2 - Screen.width/8 , Screen.height/2 , Screen.width/7 , Screen.width/7), ""))
		{
			if(S_audio.audio == 0)
			{
				S_audio.audio = 1 ;
			}
			else if(S_audio.audio == 1)
			{
				// The clip plays only on the switch back to 0, the state in which the other
				// buttons also play their clips.
				S_audio.audio = 0 ;
					audio.clip = som;
			        audio.Play ();
			}
		}
	}
}
