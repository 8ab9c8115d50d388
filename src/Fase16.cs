/*
 * Stage 16 button, drawn only once S_FaseAtual.faseAtual exceeds 15. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 16, flags Reiniciador.novoprocesso and loads
 * scene Fase14, placed mid-screen.
 */
using UnityEngine;

public class Fase16 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>15)
		{
		if(GUI.RepeatButton(new Rect(Screen.width/2, Screen.height/2 - Screen.height/16, Screen.width/7 , Screen.width/7 ), "16"))
		{
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 16;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase14");
		}   
		}
	}
		
}
