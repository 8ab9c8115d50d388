using UnityEngine;

/// <summary>
/// Pause-resume button. It lives only while the game is paused.
/// </summary>
public class Bt_Continuar : MonoBehaviour 
{
	public GUISkin Texturabotao;
	// Update is called once per frame
	void Update () 
	{	if(EstadoJogo.jogoPausado == false)
		Destroy(gameObject);
	}
	void OnGUI()
	{//passo caminho da minha imagem
		GUI.skin = Texturabotao;
		if(GUI.RepeatButton(new Rect(Screen.width/2-Screen.width/13,Screen.height/2-Screen.width/4,Screen.width/7,Screen.width/7),string.Empty))
		{
			EstadoJogo.jogoPausado = false;
			// Because RepeatButton fires while held, this can run more than once before the
			// destroy takes effect. It only ever writes false, so repeating it does no harm.
			Destroy(this.gameObject);
		}
	}
}
