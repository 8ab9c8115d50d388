/*
 * Stage 6 button, shown once S_FaseAtual.faseAtual exceeds 5. It loads scene Fase6 (2) after the
 * usual overlay request, stage number and novoprocesso flag.
 */
using UnityEngine;

public class Fase6 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>5)
		{
		// The button is drawn first; its press only counts when Salve.fase6 equals 2.
		if(GUI.RepeatButton(new Rect(Screen.width/10 + Screen.width/5, Screen.height/2 - Screen.height/16, Screen.width/6 , Screen.width/6 ), "6") && Salve.fase6==2 )
		{
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 6;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase6 (2)");
		} 
		}
	}
}
