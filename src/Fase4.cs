/*
 * Stage 4 button, drawn only once S_FaseAtual.faseAtual exceeds 3. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 4, flags Reiniciador.novoprocesso and loads
 * scene Fase4, at the right end of the top row.
 */
using UnityEngine;

public class Fase4 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>3)
		{ 
		   if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/3 , Screen.height/10 , Screen.width/7 , Screen.width/7 ), "4"))
		   {
					  	Carregando.ativarcarregador=true;
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 4;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase4");
		   }	
		}
	}
}
