/*
 * Stage 19 button, drawn only once S_FaseAtual.faseAtual exceeds 18. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 19, flags Reiniciador.novoprocesso and loads
 * scene Fase20, sized a sixth of the width.
 */
using UnityEngine;

public class Fase19 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>18)
		{
		   if(GUI.RepeatButton(new Rect(Screen.width/3, Screen.height/10, Screen.width/6 , Screen.width/6), "19"))
		   {
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 19;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase20");
		   }
		}
	}
}
