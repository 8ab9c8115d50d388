/*
 * Draws the same square next-level button as the main-menu version, but only when the saved
 * progress in S_FaseAtual.faseAtual is above the current counter Configuracoes.faseAtual. Each
 * branch pairs one counter value with that check. When the check fails, the later branches fail
 * too, because each tests a different counter value, so no button is drawn. A click sets the
 * loader and restart flags, clears mudarPInicial, moves the counter on by one and loads the scene
 * named in that branch.
 */
using UnityEngine;

//classe para dar acesso a proxima fase a partir das fases anteriores
public class Bt_IrProximaF : MonoBehaviour {
	/// <summary>
	/// The button label is empty, so this skin's button style alone gives the button its
	/// appearance.
	/// </summary>
	public GUISkin Texturabotao;
	/// <summary>
	/// The skin is assigned on every call, including calls where the progress check hides the
	/// button.
	/// </summary>
	void OnGUI()
	{
		//passo caminho da minha imagem
		GUI.skin = Texturabotao;
		// Example: with counter 3 and progress 3, the test 3 > 3 fails and nothing is drawn. With
		// progress 4 the button shows, and a click sets the counter to 4 and loads "Fase4".
		if(Configuracoes.faseAtual == 1 && S_FaseAtual.faseAtual>1)
		{	
		// A Button fires once, when the press is released, so one press moves faseAtual on once.
		if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
			,Screen.width/7,Screen.width/7),string.Empty))
		{
			// The flags are set before LoadLevel and keep their values into the loaded scene
			// because they are static. The branch order and values match the main-menu button
			// exactly.
			Carregando.ativarcarregador = true;
			Configuracoes.mudarPInicial = false;
			Reiniciador.novoprocesso = true;
			Configuracoes.faseAtual = 2;
				// The scene is loaded by name, so renaming a scene means changing every literal
				// that refers to it, here and in Bt_AcessoPFase.
				Application.LoadLevel("Fase2");
		}
		}
		else if(Configuracoes.faseAtual == 2 && S_FaseAtual.faseAtual>2)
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
		else if(Configuracoes.faseAtual == 3 && S_FaseAtual.faseAtual>3)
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
		else if(Configuracoes.faseAtual == 4 && S_FaseAtual.faseAtual>4)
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
			else if(Configuracoes.faseAtual == 5 && S_FaseAtual.faseAtual>5)
			{	
				if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
					,Screen.width/7,Screen.width/7),string.Empty))
				{
					Carregando.ativarcarregador = true;
					Configuracoes.mudarPInicial = false;
					Reiniciador.novoprocesso = true;
					Configuracoes.faseAtual = 6;
					// The scene is "Fase6 (2)". The string must match the scene name in the build
					// exactly.
					Application.LoadLevel("Fase6 (2)");
				}
			}
			else if(Configuracoes.faseAtual == 6 && S_FaseAtual.faseAtual>6)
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
			else if(Configuracoes.faseAtual == 7 && S_FaseAtual.faseAtual>7)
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
			else if(Configuracoes.faseAtual == 8 && S_FaseAtual.faseAtual>8)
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
		else if(Configuracoes.faseAtual == 9 && S_FaseAtual.faseAtual>9)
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
		else if(Configuracoes.faseAtual == 10 && S_FaseAtual.faseAtual>10)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 11;
				// The counter and the scene number split here: counter 11 loads "Fase12", and the
				// next branch loads "Fase11" for counter 12. The progress check compares counters
				// only, not scene numbers.
				Application.LoadLevel("Fase12");
			}
		}
		else if(Configuracoes.faseAtual == 11 && S_FaseAtual.faseAtual>11)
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
		else if(Configuracoes.faseAtual == 12 && S_FaseAtual.faseAtual>12)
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
		else if(Configuracoes.faseAtual == 13 && S_FaseAtual.faseAtual>13)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 14;
				// Counter 14 loads "Fase21". Reaching it requires progress above 13, whatever
				// number the scene name carries.
				Application.LoadLevel("Fase21");
			}
		}
		else if(Configuracoes.faseAtual == 14 && S_FaseAtual.faseAtual>14)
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
		else if(Configuracoes.faseAtual == 15 && S_FaseAtual.faseAtual>15)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 16;
				// Counter 16 loads "Fase14". The gate is still progress above 15, measured in
				// counter steps.
				Application.LoadLevel("Fase14");
			}
		}
		else if(Configuracoes.faseAtual == 16 && S_FaseAtual.faseAtual>16)
		{	
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				Configuracoes.faseAtual = 17;
				// Counter 17 loads "Fase18", and counter 18 then loads "Fase16".
				Application.LoadLevel("Fase18");
			}
		}
		else if(Configuracoes.faseAtual == 17 && S_FaseAtual.faseAtual>17)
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
		else if(Configuracoes.faseAtual == 18 && S_FaseAtual.faseAtual>18)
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
		else if(Configuracoes.faseAtual == 19 && S_FaseAtual.faseAtual>19)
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
		else if(Configuracoes.faseAtual == 20 && S_FaseAtual.faseAtual>20)
		{	
			// The last branch requires progress above 20. With progress of 20 or less, counter 20
			// shows no button here.
			if(GUI.Button(new Rect(Screen.width-Screen.width/6,(Screen.height/2-Screen.height/8)
				,Screen.width/7,Screen.width/7),string.Empty))
			{
				Carregando.ativarcarregador = true;
				Configuracoes.mudarPInicial = false;
				Reiniciador.novoprocesso = true;
				// A click on the last branch wraps the counter back to 1 and loads "Fase1", just
				// as the main-menu button does.
				Configuracoes.faseAtual = 1;
				Application.LoadLevel("Fase1");
			}
		}
	}				
}
