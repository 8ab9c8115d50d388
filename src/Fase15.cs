/*
 * Stage 15 button, drawn only once S_FaseAtual.faseAtual exceeds 14. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 15, flags Reiniciador.novoprocesso and loads
 * scene Fase15, placed in the second row.
 */
using UnityEngine;

public class Fase15 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>14)
		{
		   if(GUI.RepeatButton(new Rect(Screen.width/10 + Screen.width/5 , Screen.height/2 - Screen.height/16 , Screen.width/7 , Screen.width/7 ), "15"))
		   {
		   	Carregando.ativarcarregador=true;
		  	Configuracoes.faseAtual = 15;
		  	Reiniciador.novoprocesso = true;
		  	Application.LoadLevel("Fase15");
		   }
		}
	}
}
