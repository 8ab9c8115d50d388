/*
 * Full-screen skip overlay for the loading tips. While it exists, Update holds the game paused,
 * matches the three tip skins to the language and destroys the object once destruir is set. OnGUI
 * shows the skin for Carregando.dica and, when pressed, clears jogoSaidaCarregador and removes
 * itself.
 */
using UnityEngine;

public class CarregadorPular : MonoBehaviour
{
	public static bool jogoSaidaCarregador;
	
	public static bool destruir;
	
	public GUISkin port1, port2, port3, ing1, ing2, ing3, carre0, carre1, carre2;

	void Update () 
	{	
		// This is set on every frame while the object exists, and this class never restores it.
		Time.timeScale = 0;		

		

		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
		{
					carre0 = port1;
					carre1 = port2;
					carre2 = port3;
		}
		else if(S_idioma.linguagem == (int) IDIOMA.INGLES)
		{
					carre0 = ing1;
					carre1 = ing2;
					carre2 = ing3;
		}
		
		
		
		if(destruir)
		{
			Destroy(this.gameObject);
		}
	}
	void OnGUI () 
	{
		if (Carregando.dica == 1) 
		{
			GUI.skin = carre0;
		} 
		else if (Carregando.dica == 2) 
		{
			GUI.skin = carre1;
		} 
		else
		{
			GUI.skin = carre2;
		}
		
		// The rectangle resolves to (0, 0, width, height), covering the whole screen. RepeatButton
		// returns true on every pass while it is held, so the first pressed pass already destroys
		// the object.
		if(GUI.RepeatButton(new Rect(Screen.width/2 - Screen.width/2 , Screen.height/2 - Screen.height/2 , Screen.width , Screen.height) ,""))
		{
		   if(Musica.som!=2 && !Configuracoes.ultimaFaseEmExecucao)
		   {
             Musica.som=3;
		   }
		   
		   jogoSaidaCarregador=false;
		   Destroy(this.gameObject);
		}
	}
}
