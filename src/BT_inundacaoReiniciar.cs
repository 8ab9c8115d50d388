using UnityEngine;

/// <summary>
/// Restarts the current level through a button that covers the whole screen.
/// </summary>
public class BT_inundacaoReiniciar : MonoBehaviour 
{//implementando o botão que reinicia a fase tela de inundação
	public GUISkin Texturabotao;
	public GUISkin Texturavazia;
	public GameObject hud;//objeto hud deve ser inserido no editor da unity

	public GameObject carregador;
	//sobrepondo a imagem do botão na tela independente do tamanho dela
	void OnGUI()
	{	//passo caminho da minha imagem
		GUI.skin = Texturabotao;
		// RepeatButton reports true on every GUI event while it is held, so a long press can call
		// LoadLevel more than once.
		if(GUI.RepeatButton(new Rect(0,0,Screen.width,Screen.height),string.Empty))
		{	
			// The flags are set before the reload so that objects in the reloaded scene can read
			// them.
			Carregando.ativarcarregador = true;
			Reiniciador.novoprocesso = true;
		//metodo para recarregar a fase atual
			Application.LoadLevel(Application.loadedLevel);
		}	
	}		
}
