/*
 * Loading-tip selector shared through statics. Each time ativarsorteio is true, Update moves dica
 * from 1 to 2 to 3 and back to 1, then clears the flag, so each request shows the next tip. OnGUI
 * shows the matching language skin and, while ativarcarregador is set, marks
 * CarregadorPular.jogoSaidaCarregador and draws one full-screen button.
 */
using UnityEngine;

public class Carregando : MonoBehaviour
{
	public static bool ativarcarregador=false;
	
	public static bool ativarsorteio=true;
	
	
	public GUISkin port1, port2, port3, ing1, ing2, ing3, carre0, carre1, carre2;
	
	public static float dica=1;
	void Update () 
	{	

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

        if(ativarsorteio==true)
        {
			// A dica outside 1 to 3 is never advanced, and OnGUI shows it with the third skin.
			if(dica==1)
			{
			  dica=2;
			}
			else if(dica==2)
			{
			  dica=3;
			}
			else if(dica==3)
			{
			  dica=1;
			}
           
           ativarsorteio=false;
        }
	
	}
	
	void OnGUI () 
	{
		if (dica==1) 
		{
			GUI.skin = carre0;
		} 
		else if (dica==2) 
		{
			GUI.skin = carre1;
		}
		else
		{
			GUI.skin = carre2;
		}
	
		if(ativarcarregador==true)
		{
		   CarregadorPular.jogoSaidaCarregador=true;
			if(GUI.RepeatButton(new Rect(Screen.width/2 - Screen.width/2 , Screen.height/2 - Screen.height/2 , Screen.width , Screen.height),""))
			{			
            
			}
           
           // The request is cleared in the same pass, so the full-screen button is drawn for one
           // OnGUI pass per request.
           ativarcarregador=false;
		}
	}   
}
