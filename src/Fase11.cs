/*
 * Stage 11 button, drawn only once S_FaseAtual.faseAtual exceeds 10. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 11, flags Reiniciador.novoprocesso and loads
 * scene Fase12.
 */
using UnityEngine;

public class Fase11 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>10)
		{
		   if(GUI.RepeatButton(new Rect(Screen.width/2 , Screen.height/10, Screen.width/7 , Screen.width/7 ), "11"))
		   {
					Carregando.ativarcarregador=true;
					Configuracoes.faseAtual = 11;
					Reiniciador.novoprocesso = true;
					 Application.LoadLevel("Fase12");
		   }	
		}
	}
}
