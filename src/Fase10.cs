/*
 * Stage 10 button, drawn only once S_FaseAtual.faseAtual exceeds 9. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 10, flags Reiniciador.novoprocesso and loads
 * scene Fase10.
 */
using UnityEngine;

public class Fase10 : MonoBehaviour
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
		if(S_FaseAtual.faseAtual>9)
		{
			// Unlike the other stage buttons, this one sets the font size only when the button is
			// shown.
			GUI.skin.button.fontSize = Screen.height/8;
		if(GUI.RepeatButton(new Rect(Screen.width/3, Screen.height/10, Screen.width/7 , Screen.width/7), "10"))
		{		  
		   	Carregando.ativarcarregador=true;
		  	Configuracoes.faseAtual = 10;
		  	Reiniciador.novoprocesso = true;
		  	 Application.LoadLevel("Fase10");
		}
		}
	}
}
