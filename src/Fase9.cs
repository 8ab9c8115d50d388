/*
 * Stage 9 button, drawn only once S_FaseAtual.faseAtual exceeds 8. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 9, flags Reiniciador.novoprocesso and loads
 * scene Fase9.
 */
using UnityEngine;

public class Fase9 : MonoBehaviour
{	
	public GUISkin Texturabotao0;
    public GUISkin Texturabotao;
	
	/// <summary>
	/// This copies Texturabotao0 into Texturabotao on every frame rather than once at start.
	/// </summary>
	void Update () 
	{
		Texturabotao = Texturabotao0;
	}
	void OnGUI () 
	{
		GUI.skin = Texturabotao;
		GUI.skin.button.fontSize = Screen.height/8;
		
		if(S_FaseAtual.faseAtual>8)
		{
		   if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/3 , Screen.height/2 - Screen.height/16 , Screen.width/7 , Screen.width/7 ), "9"))
		   {
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 9;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase9");
		   }
		}
	}
}
