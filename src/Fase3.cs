/*
 * Stage 3 button, drawn only once S_FaseAtual.faseAtual exceeds 2. Pressing it requests the
 * loading overlay, sets Configuracoes.faseAtual to 3, flags Reiniciador.novoprocesso and loads
 * scene Fase3. Start applies Texturabotao0 as the skin used in OnGUI.
 */
using UnityEngine;

public class Fase3 : MonoBehaviour
{	public GUISkin Texturabotao4;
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
		
		if(S_FaseAtual.faseAtual>2)
		{
		   if(GUI.RepeatButton(new Rect(Screen.width/2 + Screen.width/6 , Screen.height/10 , Screen.width/7 , Screen.width/7 ), "3"))
		   {
					  	Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 3;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("Fase3");
		   }
		}
	}
}
