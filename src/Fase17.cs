/*
 * Stage 17 button, drawn only once S_FaseAtual.faseAtual exceeds 16. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 17, flags Reiniciador.novoprocesso and loads
 * scene Fase18, placed in the second row, right of centre.
 */
using UnityEngine;

public class Fase17 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>16)
		{
		if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/6, Screen.height/2 - Screen.height/16, Screen.width/7 , Screen.width/7 ), "17"))
		{				  	Carregando.ativarcarregador=true;
					  		Configuracoes.faseAtual = 17;
					  		Reiniciador.novoprocesso = true;
					  		Application.LoadLevel("Fase18");
	    }

		}
	}
	
}
