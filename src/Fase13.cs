/*
 * Stage 13 button, drawn only once S_FaseAtual.faseAtual exceeds 12. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 13, flags Reiniciador.novoprocesso and loads
 * scene Fase13, using the shared stage skin.
 */
using UnityEngine;

public class Fase13 : MonoBehaviour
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
		
		if(S_FaseAtual.faseAtual>12)
		{ 
		   if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/3 , Screen.height/10 , Screen.width/7 , Screen.width/7 ), "13"))
		   {
		  				Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 13;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase13");
		   }
		}   
	}
}
