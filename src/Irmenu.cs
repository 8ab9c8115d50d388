/*
 * Invisible full-screen button covering (0, 0, width, height) that loads MenuPrincipal on any
 * press.
 */
using UnityEngine;

public class Irmenu : MonoBehaviour
{
	public GUISkin vazio;
	
	void OnGUI ()
	{
			GUI.skin =  vazio;
		
			if(GUI.RepeatButton(new Rect(Screen.width/2 - Screen.width/2 , Screen.height/2 - Screen.height/2 , Screen.width , Screen.height) ,""))
		{
			Application.LoadLevel("MenuPrincipal");
		}
			
	}	
	
		
}
