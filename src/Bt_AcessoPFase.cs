/*
 * Draws one square button on the right side of the main menu that moves the static level counter
 * Configuracoes.faseAtual on by one and loads the scene for the new value, wrapping from 20 back
 * to 1. OnGUI reads the counter on every GUI call and draws only the branch whose value matches,
 * so counters 1 to 20 each get one button and any other value gets none. Before each load it
 * raises Carregando.ativarcarregador and Reiniciador.novoprocesso and clears
 * Configuracoes.mudarPInicial. Being static, these fields keep their values through the scene
 * change, so scripts in the loaded scene can read them.
 */
using UnityEngine;

//classe para dar acesso a proxima fase a partir do menu principal
public class Bt_AcessoPFase : MonoBehaviour {
	/// <summary>
	/// The button has an empty label, so how it looks comes from this skin's button style.
	/// </summary>
	public GUISkin Texturabotao;
	/// <summary>
	/// The whole if/else chain is checked again on each call, so a counter changed by one click
	/// selects a different branch from the next call on.
	/// </summary>
	void OnGUI()
	{
		//passo caminho da minha imagem
		GUI.skin = Texturabotao;
		// All branches use the same rectangle, with integer division. At 1280x720, x = 1280 -
		// 1280/6 = 1067, y = 720/2 - 720/8 = 270, and both sides are 1280/7 = 182. Both sides come
		// from Screen.width, which keeps the button square on any aspect ratio.
		if(Configuracoes.faseAtual == 1)
		{	
		// A Button fires once, when the press is released, so one press moves faseAtual on once.
		if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
			,Screen.width/7,Screen.width/7),string.Empty))
		{
			// The three flags are set before LoadLevel, so the loaded scene starts with them
			// already changed. Every branch sets the same three values.
			Carregando.ativarcarregador = true;
			Configuracoes.mudarPInicial = false;
			Reiniciador.novoprocesso = true;
			// The counter is written here and the scene name is a separate string literal in the
			// branch. Changing the order of levels means editing both, in this file and in
			// Bt_IrProximaF.
			Configuracoes.faseAtual = 2;
				Application.LoadLevel("Fase2");
		}
		}
		else if(Configuracoes.faseAtual == 2)
		{	
		if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
			,Screen.width/7,Screen.width/7),string.Empty))
		{
			Carregando.ativarcarregador = true;
			Configuracoes.mudarPInicial = false;
			Reiniciador.novoprocesso = true;
			Configuracoes.faseAtual = 3;
				Application.LoadLevel("Fase3");
		}
		}
		else if(Configuracoes.faseAtual == 3)
		{	
		if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
			,Screen.width/7,Screen.width/7),string.Empty))
		{
			Carregando.ativarcarregador = true;
			Configuracoes.mudarPInicial = false;
			Reiniciador.novoprocesso = true;
			Configuracoes.faseAtual = 4;
				Application.LoadLevel("Fase4");
		}
		}
		else if(Configuracoes.faseAtual == 4)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 5;
				Application.LoadLevel("Fase5");
			}
		}
			else if(Configuracoes.faseAtual == 5)
			{	
				if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
					,Screen.width/7,Screen.width/7),string.Empty))
				{
					Carregando.ativarcarregador = true;
					Configuracoes.mudarPInicial = false;
					Reiniciador.novoprocesso = true;
					Configuracoes.faseAtual = 6;
					// The scene name here is "Fase6 (2)", not "Fase6". It must match a scene in
					// the build exactly for the load to find it.
					Application.LoadLevel("Fase6 (2)");
				}
			}
			else if(Configuracoes.faseAtual == 6)
			{	
				if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
					,Screen.width/7,Screen.width/7),string.Empty))
				{
					Carregando.ativarcarregador = true;
					Configuracoes.mudarPInicial = false;
					Reiniciador.novoprocesso = true;
					Configuracoes.faseAtual = 7;
					Application.LoadLevel("Fase7");
				}
			}
			else if(Configuracoes.faseAtual == 7)
			{	
				if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
					,Screen.width/7,Screen.width/7),string.Empty))
				{
					Carregando.ativarcarregador = true;
					Configuracoes.mudarPInicial = false;
					Reiniciador.novoprocesso = true;
					Configuracoes.faseAtual = 8;
					Application.LoadLevel("Fase8");
				}
			}
			else if(Configuracoes.faseAtual == 8)
			{	
				if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
					,Screen.width/7,Screen.width/7),string.Empty))
				{
					Carregando.ativarcarregador = true;
					Configuracoes.mudarPInicial = false;
					Reiniciador.novoprocesso = true;
					Configuracoes.faseAtual = 9;
					Application.LoadLevel("Fase9");
				}
			}
		else if(Configuracoes.faseAtual == 9)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 10;
				Application.LoadLevel("Fase10");
			}
		}
		else if(Configuracoes.faseAtual == 10)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 11;
				// From here on, the number in the scene name and the counter value often differ:
				// counter 11 loads "Fase12" and counter 12 loads "Fase11". The counter counts
				// steps through this sequence and does not name the scene.
				Application.LoadLevel("Fase12");
			}
		}
		else if(Configuracoes.faseAtual == 11)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 12;
				Application.LoadLevel("Fase11");
			}
		}
		else if(Configuracoes.faseAtual == 12)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 13;
				Application.LoadLevel("Fase13");
			}
		}
		else if(Configuracoes.faseAtual == 13)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 14;
				// Counter 14 loads "Fase21", so a scene numbered past 20 still sits inside the 1
				// to 20 cycle.
				Application.LoadLevel("Fase21");
			}
		}
		else if(Configuracoes.faseAtual == 14)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 15;
				Application.LoadLevel("Fase15");
			}
		}
		else if(Configuracoes.faseAtual == 15)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 16;
				// Counter 16 loads "Fase14", the scene whose number the counter passed two steps
				// earlier.
				Application.LoadLevel("Fase14");
			}
		}
		else if(Configuracoes.faseAtual == 16)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 17;
				// Counter 17 loads "Fase18", and the next branch loads "Fase16" for counter 18.
				Application.LoadLevel("Fase18");
			}
		}
		else if(Configuracoes.faseAtual == 17)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 18;
				Application.LoadLevel("Fase16");
			}
		}
		else if(Configuracoes.faseAtual == 18)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 19;
				// Counter 19 loads "Fase20", and counter 20 loads "Fase19" in the next branch.
				Application.LoadLevel("Fase20");
			}
		}
		else if(Configuracoes.faseAtual == 19)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 20;
				Application.LoadLevel("Fase19");
			}
		}
		else if(Configuracoes.faseAtual == 20)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				// Counter 20 wraps back to 1 and loads "Fase1", so repeated clicks cycle through
				// all twenty branches.
				Configuracoes.faseAtual = 1;
				Application.LoadLevel("Fase1");
			}
		}
	}				
}
