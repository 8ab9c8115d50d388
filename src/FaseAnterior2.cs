/*
 * Back button in the lower left: pressing it requests the loading overlay and loads the FasesB
 * scene.
 */
using UnityEngine;

public class FaseAnterior2 : MonoBehaviour 
{

	public GUISkin Texturabotao ;

	void OnGUI () 
	{
		GUI.skin = Texturabotao;
		// The two half-width terms cancel, so x is width/12.
		if(GUI.RepeatButton(new Rect(Screen.width/2 - Screen.width/2 + Screen.width/12, Screen.height/2 + Screen.height/4, Screen.width/3, Screen.width/6), ""))
		{	
		    Carregando.ativarcarregador=true;
	        Application.LoadLevel("FasesB");		
	
		}
	}
}
