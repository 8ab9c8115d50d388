/*
 * Plays level 1 through Jogo and checks the hero's launch, pickups, doors, hazards, continues,
 * pause, level end, HUD, camera and tutorial overlays. Most tests begin with Jogo.Jogar, which
 * resets saved data and static fields, so each one sees a fresh launch. Extra level pieces come
 * from Jogo.Peca as box colliders, which are triggers unless asked otherwise. Screen points are
 * top-left pixels, and every press, release and hero move costs one frame.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JogadaTests
{
	/// <summary>Water placed where the hero is taken, and time for the game-over screen to open.</summary>
	static void Afogar(GameObject tatu)
	{
		Jogo.Peca("agua", new Vector3(20, 0, 0), "Agua");
		Jogo.Levar(tatu, new Vector3(20, 0, 0));
		Jogo.Segundos(0.1f);
	}

	static GameObject Porta<T>(string nome, Vector3 posicao, float anguloX) where T : Component, new()
	{
		GameObject porta = new GameObject(nome);
		porta.transform.position = posicao;
		porta.transform.rotation = Quaternion.Euler(new Vector3(anguloX, 0, 0));
		Cenas.Com<T>(porta);
		return porta;
	}

	[Fact]
	public void PressingTheHeroDraggingAndReleasingLaunchesItTowardTheTargetWithSpeedFromTheAim()
	{
		GameObject tatu = Jogo.Jogar();
		Assert.False(EstadoJogo.jogoIniciando);
		// Pressing on the hero at (512, 300) starts charging. Dragging 150 pixels left is 3 world
		// units at the stub camera's 0.02 units per pixel, which is the middle of the accepted
		// force range.
		Jogo.Mouse(512, 300, true);
		Assert.True(bt_Centro.energiaacumular);
		Jogo.Mouse(362, 300, true);
		Jogo.Mouse(362, 300, false);
		Assert.InRange(Seta2.forcaImpulso, 2.8f, 3.2f);
		Vector3 partida = tatu.transform.position;
		Vector3 alvo = Jogo.Objeto("Alvo").transform.position;
		Host.Frame();
		Vector3 v = tatu.rigidbody.velocity;
		// The expected velocity has speed forcaImpulso × 150 / 60 along the line from the start
		// point to the Alvo object; a force of 3 gives 7.5.
		float velocidade = Seta2.forcaImpulso * 150 / 60f;
		Assert.True(Vector3.Distance(v, (alvo - partida) * (velocidade / Vector3.Distance(alvo, partida))) < 0.01f);
		Assert.False(tatu.rigidbody.useGravity);
		Jogo.Segundos(0.1f);
		Assert.True(tatu.rigidbody.useGravity);

		tatu = Jogo.Jogar();
		Jogo.Mouse(512, 300, true);
		Jogo.Mouse(362, 300, true);
		// Second case: the app is paused mid-drag, and the release during the pause does not
		// launch. After resuming at (500, 100) there is no charge and no sideways speed.
		Host.Pause();
		Jogo.Mouse(362, 300, false);
		Jogo.Clicar(500, 100);
		Jogo.Segundos(0.1f);
		Assert.Equal((false, false, 0f), (EstadoJogo.jogoPausado, bt_Centro.energiaacumular, tatu.rigidbody.velocity.x));
	}

	[Fact]
	public void ACrateBreaksIntoFruitAndFragmentsTheFruitIsCountedAndTenOpenTheSuperEnergyTip()
	{
		GameObject tatu = Jogo.Jogar();
		// Nine fruits are counted before this crate, so its one fruit brings the count to ten, the
		// amount that opens the super energy tip.
		Configuracoes.qDeAcai = 9;
		GameObject acai = Host.Prefab("acai");
		acai.tag = "Acai";
		acai.AddComponent<Collider>().isTrigger = true;
		Cenas.Com<Acai>(acai);
		GameObject fragmento = Host.Prefab("fragmento");
		Cenas.Com<Fragmento>(fragmento);
		Caixa caixa = Cenas.Com<Caixa>(Jogo.Peca("caixa", new Vector3(10, 0, 0)));
		caixa.item = acai;
		// Three fragment slots share one prefab, so breaking the crate leaves three clones named
		// fragmento(Clone).
		caixa.fragmento = caixa.fragmento2 = caixa.fragmento3 = fragmento;
		GameObject dica = Host.Prefab("dica");
		Cenas.Com<Ins_SuperEnergia>(dica);
		Cenas.Com<AcionadorSuperEnergia>(new GameObject("acionador")).instrucaoSuperEnergia = dica;

		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Assert.Equal((0, 3), (Jogo.Contar("caixa"), Jogo.Contar("fragmento(Clone)")));
		Host.Frame();
		Assert.Equal((1, 10, 0), (S_QAcai.acai, Configuracoes.qDeAcai, Jogo.Contar("acai(Clone)")));
		Jogo.Segundos(1.1f);
		Assert.Equal(0, Jogo.Contar("fragmento(Clone)"));
		Assert.True(EstadoJogo.tutorialSuperEnergia);
		// The first tap at (800, 500) opens one copy of the tip, and the second closes it after a
		// frame.
		Jogo.Clicar(800, 500);
		Assert.Equal(1, Jogo.Contar("dica(Clone)"));
		Jogo.Clicar(800, 500);
		Host.Frame();
		Assert.Equal(0, Jogo.Contar("dica(Clone)"));
	}

	[Fact]
	public void ButtonsAndThePlateOpenTheirDoorsAndTheTimedDoorClosesAgain()
	{
		GameObject tatu = Jogo.Jogar(("Linguagem", (int)IDIOMA.INGLES));
		GameObject portaA = Porta<PortaVertical>("portaA", new Vector3(20, 0, 0), -90);
		Cenas.Com<BotaoA>(Jogo.Peca("botaoA", new Vector3(10, 0, 0)));
		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Jogo.Segundos(0.5f);
		GUITexture seta = Jogo.Achar<HUD_setaportaab>().guiTexture;
		Assert.Equal("HUD_setaportaab.ingDireita", Jogo.Nome(seta.texture));
		Jogo.Segundos(1);
		// After 1.5 seconds the door has risen about 3 units from y = 0, and the door sound has
		// played exactly once.
		Assert.InRange(portaA.transform.position.y, 3f, 3.1f);
		Assert.Equal(1, Host.Played.Count(c => c.name == "HUD_setaportaab.somPorta"));
		Assert.True(PortaVerticalN.portaaberta && PortaVHorizontal.portaaberta);

		GameObject portaT = Porta<PortaTemp>("portaT", new Vector3(20, 10, 0), -90);
		Jogo.Peca("botaoT", new Vector3(10, 10, 0)).AddComponent<AudioSource>();
		Cenas.Com<BotaoColisor>(Jogo.Objeto("botaoT"));
		Jogo.Levar(tatu, new Vector3(10, 10, 0));
		Jogo.Segundos(2);
		Assert.InRange(portaT.transform.position.y, 13f, 13.1f);
		// The timed door opens to about y = 13 within 2 seconds. Nine seconds later it is back at
		// exactly y = 10 with its wait flag cleared.
		Jogo.Segundos(9);
		Assert.False(PortaTemp.esperandotempo);
		Assert.Equal(10f, portaT.transform.position.y);

		Porta<PortaDourada>("portaD", new Vector3(10, 22, 0), -90);
		Cenas.Com<Prato>(Jogo.Peca("prato", new Vector3(30, 0, 0), gatilho: false));
		// A solid gold piece with a Rigidbody, gravity on by default, starts 2 units above the
		// solid plate. Within a second all three golden door flags are set and the arrow texture
		// changes.
		Jogo.Peca("ouro", new Vector3(30, 2, 0), "Ouro", false).AddComponent<Rigidbody>();
		Jogo.Segundos(1);
		Assert.True(PortaDourada.portaaberta && PortaDouN.portaaberta && PortaHdourada.portaaberta);
		Assert.Equal("HUD_setaportaab.ingBaixo", Jogo.Nome(seta.texture));
	}

	[Fact]
	public void WaterOrThornShowsOneGameOverScreenAndTheFloodStopsOnPauseAndEndsTheGameNearTheHero()
	{
		GameObject tatu = Jogo.Jogar(("Continuar", 1));
		Jogo.Peca("agua", new Vector3(10, 0, 0), "Agua");
		Jogo.Peca("espinho", new Vector3(20, 0, 0), "Espinho");
		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Assert.True(EstadoJogo.fimdejogoAgua);
		Jogo.Levar(tatu, new Vector3(20, 0, 0));
		Jogo.Segundos(0.5f);
		Assert.Equal(1, Jogo.Contar("TelaAgua(Clone)"));

		tatu = Jogo.Jogar();
		Jogo.Levar(tatu, Vector3.zero);
		// The flood starts 100 units below the hero and rises about 3 units in its first second.
		GameObject cheia = Jogo.Peca("cheia", new Vector3(0, -100, 0), "Agua", false);
		Cenas.Com<Inundacao>(cheia);
		Jogo.Segundos(1);
		Assert.InRange(cheia.transform.position.y, -97.1f, -96.9f);
		Jogo.Clicar(100, 100);
		float parada = cheia.transform.position.y;
		Jogo.Segundos(1);
		Assert.Equal(parada, cheia.transform.position.y);
		Jogo.Clicar(500, 100);
		// Four seconds after resuming, the flood has not yet reached the hero; by five it has,
		// which also sets Musica.som to 2.
		Jogo.Segundos(4);
		Assert.False(EstadoJogo.fimdejogoAgua);
		Jogo.Segundos(1);
		Assert.True(EstadoJogo.fimdejogoAgua);
		Assert.Equal(2, Musica.som);
	}

	[Fact]
	public void WithContinuesATapRespawnsAtTheCheckpointAndSpendsOneAndTheCheckpointEndsWithItsLevel()
	{
		// With two continues and level 2 unlocked, a tap after drowning respawns the hero at the
		// touched checkpoint and spends one continue.
		GameObject tatu = Jogo.Jogar(("Continuar", 2), ("FaseAtual", 2));
		Cenas.Com<CheckPointCONF>(Jogo.Peca("checkpoint", new Vector3(10, 0, 0)));
		Jogo.Peca("agua", new Vector3(20, 0, 0), "Agua");
		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Jogo.Levar(tatu, new Vector3(20, 0, 0));
		Jogo.Segundos(0.1f);
		Jogo.Clicar(800, 500);
		Assert.Equal(new Vector3(10, 0, 0), tatu.transform.position);
		Assert.Equal((1, false, 0, 1), (S_Continuar.continuar, EstadoJogo.fimdejogoAgua, Jogo.Contar("TelaAgua(Clone)"), Jogo.Contar("hud(Clone)")));

		// Pause, main menu, level select and then level 2. The checkpoint taken in level 1 does
		// not carry over, so the next respawn is at the origin and spends the last continue.
		Jogo.Clicar(100, 100);
		Host.Frame();
		Jogo.Clicar(240, 280);
		Host.Frame();
		Jogo.Clicar(150, 150);
		Host.Frame();
		Jogo.Clicar("2");
		Jogo.Comecar();
		tatu = Jogo.Objeto("Tatu");
		Afogar(tatu);
		Jogo.Clicar(800, 500);
		Assert.Equal(("Fase2", 0, Vector3.zero), (Host.SceneName, S_Continuar.continuar, tatu.transform.position));
	}

	[Fact]
	public void WithoutContinuesTheAdOfferStartsOverOrGivesThreeContinuesForAWatchedVideo()
	{
		GameObject tatu = Jogo.Jogar();
		Afogar(tatu);
		Assert.Equal((0, 1), (Jogo.Contar("TelaAgua(Clone)"), Jogo.Contar("menuAnuncio(Clone)")));
		// With no continues, (500, 505) starts the level over with its loading overlay. Below,
		// (500, 440) gives three continues and respawns the hero at the origin.
		Jogo.Clicar(500, 505);
		Host.Frame();
		Assert.Equal(("Fase1", 1), (Host.SceneName, Jogo.Contar("CarregadorPular")));
		Assert.False(EstadoJogo.fimdejogoAgua);

		Jogo.Comecar();
		tatu = Jogo.Objeto("Tatu");
		Afogar(tatu);
		Jogo.Clicar(500, 440);
		Jogo.Segundos(0.1f);
		Assert.Equal((3, false, Vector3.zero), (S_Continuar.continuar, EstadoJogo.fimdejogoAgua, tatu.transform.position));
		Assert.Equal((0, 1), (Jogo.Contar("menuAnuncio(Clone)"), Jogo.Contar("hud(Clone)")));
	}

	[Fact]
	public void PauseResumesRestartsAndGoesBackToTheMenu()
	{
		Jogo.Jogar();
		Jogo.Clicar(100, 100);
		Host.Frame();
		Assert.Equal((true, 0f, 1), (EstadoJogo.jogoPausado, Time.timeScale, Jogo.Contar("TelaPausa(Clone)")));
		Jogo.Clicar(500, 100);
		Host.Frame();
		Assert.Equal((false, 1f, 0), (EstadoJogo.jogoPausado, Time.timeScale, Jogo.Contar("TelaPausa(Clone)")));

		Host.Pause();
		Host.Frame();
		Assert.Equal((true, 1), (EstadoJogo.jogoPausado, Jogo.Contar("TelaPausa(Clone)")));
		// (750, 280) restarts level 1 with its loading overlay and unpauses; (240, 280) further
		// down goes to the main menu.
		Jogo.Clicar(750, 280);
		Assert.Equal(("Fase1", 1), (Host.SceneName, Jogo.Contar("CarregadorPular")));
		Assert.False(EstadoJogo.jogoPausado);

		Jogo.Comecar();
		Jogo.Clicar(100, 100);
		Host.Frame();
		Jogo.Clicar(240, 280);
		Assert.Equal("MenuPrincipal", Host.SceneName);
	}

	[Fact]
	public void TheEndZoneShowsTheFinishScreenUnlocksTheNextLevelSavesTheScoreAndGoesOn()
	{
		// Level 2 is unlocked and opened and the finish handler is added by hand. Seven fruit
		// pieces at one spot are then collected in a single move.
		Jogo.Abrir("FasesA", ("FaseAtual", 2));
		Jogo.Clicar("2");
		Jogo.Comecar();
		GameObject tatu = Jogo.Objeto("Tatu");
		new GameObject("Finalizador").AddComponent<Finalizador>();
		for (int i = 0; i < 7; i++)
			Cenas.Com<Acai>(Jogo.Peca("acai", new Vector3(10, 0, 0), "Acai"));
		Jogo.Peca("fim", new Vector3(20, 0, 0), "FimDeFase");
		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Jogo.Levar(tatu, new Vector3(20, 0, 0));
		Jogo.Segundos(0.1f);
		// Finishing level 2 unlocks level 3 and stores 12 as its result and 2 under Fase3. The
		// result survives Reabrir, which keeps saved data.
		Assert.Equal((1, 3), (Jogo.Contar("TelaFimDeJogo(Clone)"), PlayerPrefs.GetInt("FaseAtual")));
		Assert.Equal((12, 2), (PlayerPrefs.GetInt("ResulFase2"), PlayerPrefs.GetInt("Fase3")));
		Jogo.Clicar(920, 290);
		Assert.Equal(("Fase3", 3), (Host.SceneName, Configuracoes.faseAtual));
		Jogo.Reabrir("MenuPrincipal");
		Assert.Equal(12, PlayerPrefs.GetInt("ResulFase2"));
	}

	[Fact]
	public void HudShowsTheEnergyBarTheFruitFlashTheCountersAndTheGameOverTextInTheLanguage()
	{
		// English, nine continues and seven fruits are saved before the start. Each thorn contact
		// adds one energy, and the game-over screen appears a frame later.
		GameObject tatu = Jogo.Jogar(("Linguagem", (int)IDIOMA.INGLES), ("Continuar", 9), ("Acai", 7));
		Assert.Equal(("7", "9"), (Jogo.Achar<TextoAcais>().GetComponent<Text>().text, Jogo.Achar<Tx_Continues>().GetComponent<Text>().text));

		GUITexture barra = Jogo.Achar<Hud_BarraEnergia>().guiTexture;
		Assert.Equal(0f, barra.pixelInset.width);
		Jogo.Peca("espinho", new Vector3(20, 0, 0), "Espinho");
		Jogo.Levar(tatu, new Vector3(20, 0, 0));
		Assert.Equal((1f, "Colisoes.somEspinho", 0), (Configuracoes.energia, Host.Played[^1].name, Jogo.Contar("TelaAgua(Clone)")));
		Host.Frame();
		Assert.Equal(1, Jogo.Contar("TelaAgua(Clone)"));
		// Each loop spends a continue with a tap at (800, 500) and touches the thorn again, taking
		// energy from 2 to 8. At 5 the bar measures 102 by 85 pixels, and at 8 its height is 100.
		for (int energia = 2; energia <= 8; energia++)
		{
			Jogo.Clicar(800, 500);
			Jogo.Levar(tatu, new Vector3(20, 0, 0));
			Host.Frame();
			if (energia == 5)
				Assert.Equal((102f, 85f), (barra.pixelInset.width, barra.pixelInset.height));
		}
		Assert.Equal((8f, 100f), (Configuracoes.energia, barra.pixelInset.height));

		Hud_acai acai = Jogo.Achar<Hud_acai>();
		// Setting the static flag starts the fruit flash: the damage image and sound show on the
		// next frame. The normal image returns within half a second and the flag is cleared.
		Hud_acai.animacaoAtiv = true;
		Host.Frame();
		Assert.Equal("Hud_acai.dano", Jogo.Nome(acai.guiTexture.texture));
		Assert.Equal("Hud_acai.danoSom", acai.audio.clip.name);
		Jogo.Segundos(0.5f);
		Assert.Equal("Hud_acai.normal", Jogo.Nome(acai.guiTexture.texture));
		Assert.False(Hud_acai.animacaoAtiv);

		Afogar(tatu);
		GameObject tela = Jogo.Objeto("TelaAgua(Clone)");
		Assert.Equal(("Armadillo can't swim", "FundoTa.fdAi"), (tela.guiText.text, Jogo.Nome(tela.guiTexture.texture)));

		tatu = Jogo.Jogar(("Audio", 1));
		Jogo.Peca("espinho", new Vector3(20, 0, 0), "Espinho");
		Jogo.Levar(tatu, new Vector3(20, 0, 0));
		Assert.Equal(1f, Configuracoes.energia);
	}

	[Fact]
	public void CameraFollowsTheHeroAndPansTowardTheAimSideAndComesBack()
	{
		GameObject tatu = Jogo.Jogar();
		// With the hero held at (5, 5), after a second the camera sits at the same x and y, 4
		// units back on z.
		Jogo.Levar(tatu, new Vector3(5, 5, 0));
		Jogo.Segundos(1);
		GameObject camera = Jogo.Objeto("Camera");
		Assert.Equal(new Vector3(5, 5, -4), camera.transform.position);

		Jogo.Mouse(512, 300, true);
		// Dragging 300 pixels left of the press point pans the camera to about (0, 7).
		Jogo.Mouse(212, 300, true);
		Jogo.Segundos(1);
		Assert.InRange(camera.transform.position.x, -0.2f, 0.2f);
		Assert.InRange(camera.transform.position.y, 6.8f, 7.2f);
		// After moving to (762, 400) and releasing, the camera is back within 0.2 units of the
		// hero a second later, and the hero has no sideways speed.
		Jogo.Mouse(762, 400, true);
		Jogo.Mouse(762, 400, false);
		Jogo.Segundos(1);
		Vector3 tatuNaTela = new Vector3(tatu.transform.position.x, tatu.transform.position.y, -4);
		Assert.True(Vector3.Distance(tatuNaTela, camera.transform.position) < 0.2f);
		Assert.Equal(0f, tatu.rigidbody.velocity.x);
	}

	[Fact]
	public void TutorialOverlayPicksTheLanguageImageStepsWithTimeAndClosesAfterAiming()
	{
		GameObject tatu = Jogo.Jogar(("Linguagem", (int)IDIOMA.INGLES));
		GameObject instrucao = Host.Prefab("instrucao");
		instrucao.AddComponent<GUITexture>();
		Cenas.Com<Ins_1>(instrucao);
		Cenas.Com<Ativ_Ins1>(Jogo.Peca("tutorial", new Vector3(10, 0, 0))).instrucao = instrucao;
		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Assert.Equal(0, Jogo.Contar("tutorial"));
		// The English images step once a second: img2ing at 0.5 s, img3ing at 1.5 s and img4ing at
		// 2.5 s.
		Jogo.Segundos(0.5f);
		GUITexture tela = Jogo.Objeto("instrucao(Clone)").guiTexture;
		Assert.Equal("Ins_1.img2ing", Jogo.Nome(tela.texture));
		Jogo.Segundos(1);
		Assert.Equal("Ins_1.img3ing", Jogo.Nome(tela.texture));
		Jogo.Segundos(1);
		Assert.Equal("Ins_1.img4ing", Jogo.Nome(tela.texture));
		// After the aiming press the overlay stays for 7.9 seconds and is gone by 8.1.
		Jogo.Mouse(512, 300, true);
		Jogo.Segundos(7.9f);
		Assert.Equal(1, Jogo.Contar("instrucao(Clone)"));
		Jogo.Segundos(0.2f);
		Assert.Equal(0, Jogo.Contar("instrucao(Clone)"));
	}

	[Fact]
	public void EnemyTipOpensACopyOnEachThornContactAndEachCopyStepsItsOwnImage()
	{
		Jogo.Jogar();
		GameObject dica = Host.Prefab("dica");
		dica.AddComponent<Renderer>();
		Cenas.Com<Ins_Inimigo1>(dica);
		Cenas.Com<Ins_Inimigo>(Jogo.Peca("zona", new Vector3(10, 0, 0))).instrucao = dica;
		GameObject espinho = Jogo.Peca("espinho", new Vector3(30, 0, 0), "Espinho");
		espinho.AddComponent<Rigidbody>().useGravity = false;
		espinho.transform.position = new Vector3(10, 0, 0);
		// The thorn goes into the zone, out for one frame, then in again. Each entry opens a new
		// copy of the tip, and the earlier copy has stepped one image further.
		Jogo.Segundos(1.5f);
		espinho.transform.position = new Vector3(30, 0, 0);
		Host.Frame();
		espinho.transform.position = new Vector3(10, 0, 0);
		Jogo.Segundos(0.5f);
		Texture[] imagens = Host.Objects.Where(o => o.name == "dica(Clone)").Select(o => o.renderer.material.mainTexture).ToArray();
		Assert.Equal(new[] { "Ins_Inimigo1.img3", "Ins_Inimigo1.img2" }, imagens.Select(Jogo.Nome));
		Assert.Null(dica.renderer.material.mainTexture);
	}
}
