/*
 * Drives the cutscene, loading and music scenes through Jogo, which turns seconds into frames at
 * 60 each and taps into a press frame and a release frame, then checks frame images, scene changes
 * and the music clip against elapsed time and taps.
 */
using UnityEngine;
using Xunit;

public class CenaTests
{
	[Fact]
	public void IntroCutsceneFramesFollowTimeAndATapSkipsToTheFirstLevel()
	{
		Jogo.Abrir("IntroAnimacao");
		Renderer tela = Jogo.Objeto("Intro").renderer;
		Jogo.Segundos(2);
		Assert.Equal("Intro.quadro7", Jogo.Nome(tela.material.mainTexture));
		Jogo.Segundos(2.5f);
		Assert.Equal("Intro.quadro9", Jogo.Nome(tela.material.mainTexture));
		// A tap skips the rest of the cutscene, and Intro.tempo is asserted together with the new
		// scene.
		Jogo.Clicar(500, 300);
		Assert.Equal(("Fase1", 2f), (Host.SceneName, Intro.tempo));
	}

	[Fact]
	public void LoadingTipStepsOnceARaiseAndTheTipsOverlayHoldsTimeUntilTapped()
	{
		Jogo.Abrir("Fase1");
		GameObject tatu = Jogo.Objeto("Tatu");
		Assert.Equal(2f, Carregando.dica);
		Jogo.Segundos(1);
		Assert.Equal((0f, Vector3.zero), (Time.timeScale, tatu.transform.position));
		// This is the same tap at (100, 500) that Jogo.Comecar uses to dismiss the tips overlay;
		// here it also moves the loading tip from 2 to 3.
		Jogo.Clicar(100, 500);
		Jogo.Segundos(0.5f);
		Assert.Null(Jogo.Achar<CarregadorPular>());
		Assert.Equal(1f, Time.timeScale);
		Assert.False(EstadoJogo.jogoIniciando);
		Assert.Equal(3f, Carregando.dica);
	}

	[Fact]
	public void EndingPlaysItsFramesAndCreditsAndGoesBackToTheMenuOnATapOrInTime()
	{
		GameObject tatu = Jogo.Jogar();
		Cenas.Com<AcionadorFinal>(Jogo.Peca("final", new Vector3(20, 20, 0)));
		Jogo.Levar(tatu, new Vector3(20, 20, 0));
		// The switch to the ending scene falls between 54 and 66 frames after the hero reaches the
		// trigger.
		Jogo.Segundos(0.9f);
		Assert.Equal("Fase1", Host.SceneName);
		Jogo.Segundos(0.2f);
		Assert.Equal("FinalAnimacao", Host.SceneName);
		Jogo.Segundos(2.5f);
		Assert.Equal("Fim.quadro2", Jogo.Nome(Jogo.Objeto("Fim").renderer.material.mainTexture));
		GameObject creditos = Jogo.Objeto("creditos");
		Assert.Equal("creditos.ingl", Jogo.Nome(creditos.renderer.material.mainTexture));
		Jogo.Segundos(8);
		Assert.True(creditos.transform.position.z < 0);
		Jogo.Clicar(500, 300);
		Assert.Equal("MenuPrincipal", Host.SceneName);

		// Second pass: left alone, the ending returns to the menu by itself somewhere between 60.9
		// and 61.1 seconds.
		Jogo.Abrir("FinalAnimacao");
		Jogo.Segundos(60.9f);
		Assert.Equal("FinalAnimacao", Host.SceneName);
		Jogo.Segundos(0.2f);
		Assert.Equal("MenuPrincipal", Host.SceneName);
	}

	[Fact]
	public void MusicPicksItsClipBySettingAndStateKeepsPlayingAndIsMutedWhenOff()
	{
		Jogo.Abrir("Intro");
		Musica musica = Jogo.Achar<Musica>();
		Assert.Equal("Musica.somMusica", musica.audio.clip.name);
		Jogo.Segundos(4.1f);
		Assert.Equal("MenuPrincipal", Host.SceneName);
		Assert.True(musica.audio.isPlaying);
		// Each Play call is logged in Host.Played, and the stub clip length is 1 second, so about
		// four seconds of menu music is expected to start it more than three times.
		Assert.True(Host.Played.FindAll(c => c.name == "Musica.somMusica").Count > 3);

		Jogo.Clicar(500, 150);
		Jogo.Clicar(800, 350);
		Host.Frame();
		Assert.Equal(("Musica.audiodes", true), (musica.audio.clip.name, musica.audio.mute));
		Jogo.Clicar(800, 350);
		// Back to the menu, into level select, and level 1, which opens the intro cutscene; there
		// the ambient clip plays unmuted.
		Jogo.Clicar(150, 100);
		Jogo.Clicar(150, 150);
		Jogo.Clicar("1");
		Host.Frame();
		Assert.Equal(("Musica.somAmbiente", false), (musica.audio.clip.name, musica.audio.mute));
		Assert.True(musica.audio.isPlaying);
	}
}
