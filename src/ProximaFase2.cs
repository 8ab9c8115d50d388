/*
 * Forward button in the lower right, starting near five eighths of the width: pressing it requests
 * the loading overlay and loads FasesC.
 */
using UnityEngine;

public class ProximaFase2 : MonoBehaviour
{
	public GUISkin Texturabotao ;

	void OnGUI () 
	{
		GUI.skin = Texturabotao;
		if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/8, Screen.height/2 + Screen.height/4, Screen.width/3, Screen.width/6), ""))
		{	
		    Carregando.ativarcarregador=true;
	        Application.LoadLevel("FasesC");		
	
		}
	}
}
