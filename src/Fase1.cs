/*
 * Stage 1 button, always shown. Pressing it requests the loading overlay, sets
 * Configuracoes.faseAtual to 1, flags Reiniciador.novoprocesso and loads the IntroAnimacao scene.
 */
using UnityEngine;

public class Fase1 : MonoBehaviour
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
		// The font scales with screen height, so 720 pixels gives 90.
		GUI.skin.button.fontSize = Screen.height/8;
		
		if(GUI.RepeatButton(new Rect(Screen.width/3, Screen.height/10, Screen.width/7 , Screen.width/7), "1"))
		{
						Carregando.ativarcarregador=true;
					  	Configuracoes.faseAtual = 1;
					  	Reiniciador.novoprocesso = true;
					  	Application.LoadLevel("IntroAnimacao");
		}
	}
}
