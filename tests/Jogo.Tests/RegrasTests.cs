/*
 * xUnit tests that drive the game's scripts through the Jogo and Host helpers and check its rules:
 * fruit score bands, saved level progress, the level-to-scene table, ordered sequence buttons, the
 * restart button, loading tips and turning fruit into continues. Each test sets static fields or
 * PlayerPrefs, advances one or more frames with Host.Frame, and then asserts on static state,
 * PlayerPrefs, the loaded scene or object counts. Per-level types are looked up by name through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RegrasTests
{
	/// <summary>
	/// Game assembly, used to find per-level types by name such as "C_Fase7".
	/// </summary>
	static readonly Assembly jogo = typeof(Tatu).Assembly;

	/// <summary>
	/// Adds a component whose type is only known at runtime by building and invoking the generic
	/// AddComponent&lt;T&gt;.
	/// </summary>
	static void Adicionar(GameObject o, Type tipo)
	{
		typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(tipo).Invoke(o, null);
	}

	[Fact]
	public void FruitScoreBandsAreTheSameForEveryLevelAndOnlyABetterScoreIsKept()
	{
		(int frutas, int pontos)[] faixas = { (0, 10), (1, 11), (5, 11), (6, 12), (11, 12), (12, 13), (17, 13), (18, 14) };
		Jogo.Abrir("Fase1");
		for (int n = 2; n <= 19; n++)
		{
			// The best-score store is taken to be the first public field of Si_Fase{n}, so this
			// depends on the order GetFields returns.
			FieldInfo melhor = jogo.GetType("Si_Fase" + n).GetFields()[0];
			// Entries with zero fruit skip the reset below, so the extra (0, 14) entry checks that
			// a score of 10 leaves the 14 just stored in place.
			foreach ((int frutas, int pontos) in faixas.Append((0, 14)))
			{
				if (frutas > 0)
					melhor.SetValue(null, 0);
				Configuracoes.qDeAcai = frutas;
				Adicionar(new GameObject("C_Fase"), jogo.GetType("C_Fase" + n));
				Host.Frame();
				// Including n in both tuples makes a failure name the level.
				Assert.Equal((n, pontos), (n, (int)melhor.GetValue(null)));
			}
		}
		Assert.Null(Jogo.Objeto("C_Fase"));

		new GameObject("Finalizador").AddComponent<Finalizador>();
		for (int n = 1; n <= 7; n++)
		{
			Configuracoes.faseAtual = n;
			// Levels 1 to 6 use bands 1 to 6 (1 fruit gives 11, up to 17 giving 13); level 7 is
			// expected to store 0 in resulFase7 and set fase7 to 2.
			Configuracoes.qDeAcai = faixas[n].frutas;
			Finalizador.finalizarFase = true;
			EstadoJogo.fimdejogoFinalDeFase = true;
			Host.Frame();
			Assert.False(Finalizador.finalizarFase);
			int esperado = n <= 6 ? faixas[n].pontos : 0;
			Assert.Equal((n, esperado), (n, (int)typeof(Salve).GetField("resulFase" + n).GetValue(null)));
		}
		Assert.Equal(2, Salve.fase7);
	}

	[Fact]
	public void SavedProgressStepsOverLevelsSixTwelveAndNineteenAndNeverGoesBack()
	{
		Jogo.Abrir("MenuPrincipal");
		// Requests for 6, 12 and 19 are stored one higher, for example 6 becomes 7.
		foreach ((int pedida, int gravada) in new[] { (5, 5), (6, 7), (11, 11), (12, 13), (19, 20) })
		{
			S_FaseAtual.faseAtual = 0;
			S_FaseAtual.novaFase = pedida;
			Host.Frame();
			Assert.Equal((gravada, gravada), (S_FaseAtual.faseAtual, PlayerPrefs.GetInt("FaseAtual")));
		}
		// A lower request after reaching 20 must not lower the saved level.
		S_FaseAtual.novaFase = 3;
		Host.Frame();
		Assert.Equal(20, S_FaseAtual.faseAtual);
	}

	[Fact]
	public void LevelButtonsNextLevelButtonAndMenuAccessShareOneLevelToSceneTable()
	{
		Dictionary<int, string> tabela = new Dictionary<int, string> { { 1, "Fase1" } };
		foreach ((string pagina, int primeiro, int ultimo) in new[] { ("FasesA", 2, 9), ("FasesB", 10, 18), ("FasesC", 19, 20) })
			for (int n = primeiro; n <= ultimo; n++)
			{
				// Saved progress of 21 unlocks every button on each page.
				Jogo.Abrir(pagina, ("FaseAtual", 21));
				Jogo.Clicar(n.ToString());
				Assert.Equal(n, Configuracoes.faseAtual);
				tabela[n] = Host.SceneName;
			}
		// The scenes reached from the page buttons must be exactly the Cenas.Fases list.
		Assert.Equal(Cenas.Fases.OrderBy(f => f), tabela.Values.OrderBy(f => f));

		foreach (Type botao in new[] { typeof(Bt_IrProximaF), typeof(Bt_AcessoPFase) })
			for (int n = 1; n <= 20; n++)
			{
				Jogo.Novo();
				Host.Register("botao", () => Adicionar(new GameObject("botao"), botao));
				Host.Load("botao");
				Configuracoes.faseAtual = n;
				S_FaseAtual.faseAtual = 21;
				Host.Frame();
				Jogo.Clicar(920, 290);
				// Wraps after the last level: n = 20 gives 20 % 20 + 1 = 1, n = 5 gives 6.
				int proxima = n % 20 + 1;
				Assert.Equal((botao.Name, proxima, tabela[proxima]), (botao.Name, Configuracoes.faseAtual, Host.SceneName));
			}
	}

	[Fact]
	public void SequenceButtonsCountOnlyInOrderAndTheFourthOpensTheSequenceDoors()
	{
		GameObject tatu = Jogo.Jogar();
		Type[] colisores = { typeof(Colisor1), typeof(Colisor2), typeof(Colisor3), typeof(Colisor4) };
		for (int i = 0; i < 4; i++)
		{
			// Button i sits at x = 10 * (i + 1), which Levar uses to reach it.
			GameObject b = Jogo.Peca("botao" + i, new Vector3(10 * (i + 1), 0, 0));
			b.AddComponent<AudioSource>();
			Adicionar(b, colisores[i]);
		}
		Func<bool[]> apertados = () => new[] { Colisor1.btprimeirodes, Colisor2.btsegundodes, Colisor3.btterceirodes, Colisor4.btquartodes };
		// Out-of-order presses change nothing: 1 and 3 before 0, and 2 when only 0 is down.
		foreach ((int botao, bool[] depois) in new[] {
			(1, new[] { false, false, false, false }),
			(3, new[] { false, false, false, false }),
			(0, new[] { true, false, false, false }),
			(2, new[] { true, false, false, false }),
			(1, new[] { true, true, false, false }),
			(3, new[] { true, true, false, false }),
			(2, new[] { true, true, true, false }),
			(3, new[] { true, true, true, true }) })
		{
			Jogo.Levar(tatu, new Vector3(10 * (botao + 1), 0, 0));
			Assert.Equal(depois, apertados());
			// All three door types must open together, and only after the fourth button.
			Assert.Equal(depois[3], portaMulti.portaMaberta && NPortaMulti.portaMaberta && HPortaMulti.portaMaberta);
		}
	}

	[Fact]
	public void RestartButtonReloadsOnFinishOrWithoutContinueAndRespawnsAtACheckpointWhilePaused()
	{
		GameObject tatu = Jogo.Jogar(("Continuar", 1));
		Jogo.Peca("fim", new Vector3(10, 0, 0), "FimDeFase");
		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Jogo.Segundos(0.1f);
		Jogo.Clicar(750, 450);
		Host.Frame();
		// Finishing a level and restarting counts one reload and keeps the single continue.
		Assert.Equal((1, false, 1), (Jogo.Contar("CarregadorPular"), EstadoJogo.fimdejogoFinalDeFase, S_Continuar.continuar));

		Jogo.Comecar();
		Jogo.Clicar(100, 100);
		Host.Frame();
		Jogo.Clicar(750, 280);
		Host.Frame();
		Assert.Equal((1, false, 1), (Jogo.Contar("CarregadorPular"), EstadoJogo.jogoPausado, S_Continuar.continuar));

		Jogo.Comecar();
		tatu = Jogo.Objeto("Tatu");
		Cenas.Com<CheckPointCONF>(Jogo.Peca("checkpoint", new Vector3(10, 0, 0)));
		Jogo.Levar(tatu, new Vector3(10, 0, 0));
		Jogo.Levar(tatu, new Vector3(20, 0, 0));
		Jogo.Clicar(100, 100);
		Host.Frame();
		Jogo.Clicar(750, 280);
		Host.Frame();
		// Restarting after passing a checkpoint spends the continue, skips the reload and puts the
		// player back at the checkpoint.
		Assert.Equal((0, false, 0), (Jogo.Contar("CarregadorPular"), EstadoJogo.jogoPausado, S_Continuar.continuar));
		Assert.Equal(new Vector3(10, 0, 0), tatu.transform.position);

		// With no continues left, falling into water and pressing reloads the scene.
		Jogo.Peca("agua", new Vector3(30, 0, 0), "Agua");
		Jogo.Levar(tatu, new Vector3(30, 0, 0));
		Host.Frame();
		Jogo.Mouse(800, 500, true);
		Jogo.Mouse(800, 500, false);
		Assert.Equal((1, false), (Jogo.Contar("CarregadorPular"), EstadoJogo.fimdejogoAgua));
	}

	[Fact]
	public void LoadingTipCyclesOneTwoThreeOnEachRaiseAndLeavesAnyOtherValue()
	{
		Jogo.Abrir("MenuPrincipal");
		for (int i = 0; i < 4; i++)
		{
			float antes = Carregando.dica;
			Host.Frame();
			// Cycles 1, 2, 3, 1: for example 3 % 3 + 1 = 1.
			Assert.Equal(antes % 3 + 1, Carregando.dica);
		}
		// A value outside 1 to 3 must stay as it is.
		Carregando.dica = 5;
		Host.Frame();
		Assert.Equal(5f, Carregando.dica);
	}

	[Fact]
	public void TwentyOrMoreFruitBecomeAContinueAndStartTheCountAgain()
	{
		Jogo.Abrir("MenuPrincipal", ("Acai", 19), ("Continuar", 1));
		Host.Frame();
		// Nineteen fruit are below the threshold, so nothing converts.
		Assert.Equal((19, 1), (S_QAcai.acai, S_Continuar.continuar));
		// Twenty and twenty-three fruit each add one continue and reset the fruit to 0, so the
		// remainder of 3 is dropped.
		foreach ((int frutas, int continues) in new[] { (20, 2), (23, 3) })
		{
			S_QAcai.acai = frutas;
			Host.Frame();
			Host.Frame();
			Assert.Equal((0, continues), (PlayerPrefs.GetInt("Acai"), PlayerPrefs.GetInt("Continuar")));
		}
		// One spawned effect is expected per conversion.
		Assert.Equal(2, Jogo.Contar("somacai(Clone)"));
	}
}
