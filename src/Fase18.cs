/*
 * Stage 18 button, drawn only once S_FaseAtual.faseAtual exceeds 17. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 18, flags Reiniciador.novoprocesso and loads
 * scene Fase16, at the right end of the second row.
 */
using UnityEngine;

public class Fase18 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>17)
		{ 
		   if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/3, Screen.height/2 - Screen.height/16, Screen.width/7 , Screen.width/7 ), "18"))
			{
					Carregando.ativarcarregador=true;		
					Configuracoes.faseAtual = 18;
					Reiniciador.novoprocesso = true;
					Application.LoadLevel("Fase16");
			} 
		}
	}
}
