/*
 * Stage 14 button, drawn only once S_FaseAtual.faseAtual exceeds 13. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 14, flags Reiniciador.novoprocesso and loads
 * scene Fase21.
 */
using UnityEngine;

public class Fase14 : MonoBehaviour
{	
	public GUISkin Texturabotao0;
    public GUISkin Texturabotao;
    
	void Start () 
	{
		Texturabotao = Texturabotao0;
	}
	void OnGUI () 
	{
		GUI.skin = Texturabotao;
		GUI.skin.button.fontSize = Screen.height/8;
		
		if(S_FaseAtual.faseAtual>13)
		{
		// This button opens the second row, a sixteenth of the height above the middle.
		if(GUI.RepeatButton(new Rect(Screen.width/10, Screen.height/2 - Screen.height/16, Screen.width/7 , Screen.width/7 ), "14"))
		{
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 14;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase21");
		}
		}
	}
}
