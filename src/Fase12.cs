/*
 * Stage 12 button, drawn only once S_FaseAtual.faseAtual exceeds 11. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 12, flags Reiniciador.novoprocesso and loads
 * scene Fase11.
 */
using UnityEngine;

public class Fase12 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>11)
		{ 
		   // With a 1600-pixel width and integer division, x = 800 + 228 + 20 = 1048 and each side
		   // is 266.
		   if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/7 + Screen.width/80 , Screen.height/16 , Screen.width/6 , Screen.width/6 ), "12"))
		   {
					Carregando.ativarcarregador=true;
					Configuracoes.faseAtual = 12;
					Reiniciador.novoprocesso = true;
					Application.LoadLevel("Fase11");
		   }
		}   
	}
}
