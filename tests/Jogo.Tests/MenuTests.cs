/*
 * Drives the language choice, splash, main menu, settings and level select through taps at fixed
 * pixel points. It also runs the console entry point with typed commands, to check a start from
 * scratch and a second start over the saved data.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void LanguageStripsSetAndSaveTheLanguageAndTwoOfThemGoOnToTheSplash()
	{
		Jogo.Abrir("LinguagemInicial");
		// The strip at y = 440 saves English and goes straight on to the splash; the strip at y =
		// 510 saves Spanish but stays on the same scene.
		Jogo.Clicar(500, 440);
		Assert.Equal((int)IDIOMA.INGLES, PlayerPrefs.GetInt("Linguagem"));
		Assert.Equal("Intro", Host.SceneName);

		Jogo.Abrir("LinguagemInicial");
		Jogo.Clicar(500, 510);
		Jogo.Segundos(1);
		Assert.Equal((int)IDIOMA.ESPANHOL, PlayerPrefs.GetInt("Linguagem"));
		Assert.Equal("LinguagemInicial", Host.SceneName);
	}

	[Fact]
	public void SplashGoesToTheMenuAfterFourSecondsAndTheMusicSurvives()
	{
		Jogo.Abrir("Intro");
		Jogo.Segundos(3.9f);
		Assert.Equal("Intro", Host.SceneName);
		Jogo.Segundos(0.2f);
		Assert.Equal("MenuPrincipal", Host.SceneName);
		Assert.NotNull(Jogo.Achar<Musica>());
		Assert.True(Jogo.Achar<Musica>().audio.isPlaying);
	}

	[Fact]
	public void MainMenuButtonsOpenTheirScenesAndBackReturns()
	{
		Jogo.Abrir("MenuPrincipal");
		// Each menu button is paired with the scene it opens. (150, 100) is the back button in all
		// three scenes, and (900, 150) asks the host to quit.
		foreach ((float x, string cena) in new[] { (150f, "FasesA"), (500f, "Configuracoes"), (650f, "Sobre") })
		{
			Jogo.Clicar(x, 150);
			Assert.Equal(cena, Host.SceneName);
			Jogo.Clicar(150, 100);
			Assert.Equal("MenuPrincipal", Host.SceneName);
		}
		Jogo.Clicar(900, 150);
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void SettingsToggleSoundMusicAndLanguageAndAreReadBackAtTheNextStart()
	{
		Jogo.Abrir("Configuracoes", ("Linguagem", (int)IDIOMA.PORTUGUES));
		// Sound, music and language toggles. Reabrir keeps saved data, so the values are checked
		// again after they are read back on the next start.
		Jogo.Clicar(450, 350);
		Jogo.Clicar(800, 350);
		Jogo.Clicar(600, 150);
		Assert.Equal((1, 1, (int)IDIOMA.INGLES), (S_audio.audio, S_musica.musica, S_idioma.linguagem));
		Host.Frame();

		Jogo.Reabrir("MenuPrincipal");
		Assert.Equal((1, 1, (int)IDIOMA.INGLES), (S_audio.audio, S_musica.musica, S_idioma.linguagem));
	}

	[Fact]
	public void LevelSelectShowsOnlyUnlockedLevelsAndLoadsTheirScenes()
	{
		Jogo.Abrir("FasesA", ("FaseAtual", 3));
		Host.Frame();
		// Buttons with empty text are dropped, so only the level numbers are compared.
		string[] niveis = Host.Buttons.Select(b => b.text).Where(t => t != "").ToArray();
		Assert.Equal(new[] { "1", "2", "3" }, niveis);
		Jogo.Clicar("2");
		Assert.Equal(("Fase2", 2), (Host.SceneName, Configuracoes.faseAtual));

		Jogo.Abrir("FasesA");
		// Level 1 opens the intro cutscene rather than Fase1.
		Jogo.Clicar("1");
		Assert.Equal(("IntroAnimacao", 1), (Host.SceneName, Configuracoes.faseAtual));

		Jogo.Abrir("FasesA");
		// (800, 500) pages forward and (200, 500) pages back through the three level pages.
		Jogo.Clicar(800, 500);
		Assert.Equal("FasesB", Host.SceneName);
		Jogo.Clicar(800, 500);
		Assert.Equal("FasesC", Host.SceneName);
		Jogo.Clicar(200, 500);
		Assert.Equal("FasesB", Host.SceneName);
		Jogo.Clicar(200, 500);
		Assert.Equal("FasesA", Host.SceneName);
	}

	static string Rodar(string comandos)
	{
		// Feeds the command text to Programa.Main on standard input and captures standard output,
		// then restores the console's original writer.
		TextWriter console = Console.Out;
		StringWriter saida = new StringWriter();
		Console.SetIn(new StringReader(comandos));
		Console.SetOut(saida);
		Programa.Main();
		Console.SetOut(console);
		return saida.ToString();
	}

	[Fact]
	public void TheStartPlaysFromTypedCommandsAndTheNextRunSkipsTheLanguageChoiceAndSavesItsLastClick()
	{
		Jogo.Novo();
		Host.End();
		string saida = Rodar("click 500 440\nrun 250\nclick 150 150\nclick 400 100\nclick 500 300\nclick 100 500\nrun 30\nquit\n");
		Assert.EndsWith("scene: Fase1\n  button (29, 17, 146, 146)\n  printed: 0 (x30)\n", saida.Replace("\r", ""));
		// The second run opens at the splash because the language is already saved. It then turns
		// sound on from settings, and PlayerPrefs keeps that value.
		Assert.StartsWith("scene: Intro\n", Rodar("run 250\nclick 500 150\nclick 450 350\nquit\n"));
		Assert.Equal(1, PlayerPrefs.GetInt("Audio"));
	}
}
