/*
 * Stage 7 button, drawn only once S_FaseAtual.faseAtual exceeds 6. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 7, flags Reiniciador.novoprocesso and loads
 * scene Fase7, at mid-width in the second row.
 */
using UnityEngine;

public class Fase7 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>6)
		{
		   if(GUI.RepeatButton(new Rect(Screen.width/2 , Screen.height/2 - Screen.height/16, Screen.width/7 , Screen.width/7 ), "7"))
		   {
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 7;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase7");
		   }
		}
	}
}
