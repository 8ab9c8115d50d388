/*
 * Stage 2 button, drawn only once S_FaseAtual.faseAtual exceeds 1. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 2, flags Reiniciador.novoprocesso and loads
 * scene Fase2, in the top row at mid-width.
 */
using UnityEngine;

public class Fase2 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>1)
		{
		   if(GUI.RepeatButton(new Rect(Screen.width/2 , Screen.height/10, Screen.width/7 , Screen.width/7 ), "2"))
		   {
					  	Carregando.ativarcarregador=true;		
					  	Configuracoes.faseAtual = 2;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase2");
		   }
		}
	}
}
