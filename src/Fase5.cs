/*
 * Stage 5 button, drawn only once S_FaseAtual.faseAtual exceeds 4. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 5, flags Reiniciador.novoprocesso and loads
 * scene Fase5, at the left of the second row.
 */
using UnityEngine;

public class Fase5 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>4)
		{
		 if(GUI.RepeatButton(new Rect(Screen.width/10 , Screen.height/2 - Screen.height/16, Screen.width/7 , Screen.width/7 ), "5"))
		 {
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 5;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase5");
		 }
		}
	}
}
