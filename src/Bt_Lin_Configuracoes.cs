/*
 * Language toggle button: Update copies texturaport or texturaing into textura according to
 * S_idioma.linguagem, and OnGUI draws an unlabelled button with that skin. A click plays som only
 * when S_audio.audio is 0, then flips linguagem between the two IDIOMA values.
 */
using UnityEngine;

public class Bt_Lin_Configuracoes : MonoBehaviour 
{
	public GUISkin texturaport;
	public GUISkin texturaing;
	public GUISkin textura;
	public AudioClip som;

	void Update () 
	{
	 // Any other linguagem value leaves textura as it was.
	 if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
		{
			textura = texturaport;
		}
		else if(S_idioma.linguagem == (int) IDIOMA.INGLES)
		{
			textura = texturaing;
		}
	}
	void OnGUI () 
	{
		GUI.skin = textura;
		// The height is derived from the width: on a 1200-wide screen the button starts at x = 300
		// + 200 = 500 and is 600 by 120.
		if(GUI.Button(new Rect(Screen.width/4 + Screen.width/6, Screen.height/5 , Screen.width/2 , Screen.width/10), ""))
		{
			if(S_audio.audio == 0)
			{
                    audio.clip = som;
			        audio.Play ();
			}
		        if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
		        {
			        S_idioma.linguagem = (int) IDIOMA.INGLES;
		        }
		        else if(S_idioma.linguagem == (int) IDIOMA.INGLES)
		        {
			        S_idioma.linguagem = (int) IDIOMA.PORTUGUES;
		        }  
		}
	}
}
