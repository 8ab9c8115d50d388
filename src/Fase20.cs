/*
 * Stage 20 button, drawn only once S_FaseAtual.faseAtual exceeds 19. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 20, flags Reiniciador.novoprocesso and loads
 * scene Fase19.
 */
using UnityEngine;

public class Fase20 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>19)
		{
		   // A quarter of the width on each side, so on a 1200-wide screen it is 300 by 300.
		   if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/8, Screen.height/10 + Screen.height/8, Screen.width/4 , Screen.width/4 ), "20"))
		   {
					  	Carregando.ativarcarregador=true;		
					  	Configuracoes.faseAtual = 20;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase19");
		   }
		}	   
	}
}
