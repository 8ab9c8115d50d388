/*
 * Builds a shield-bearing enemy by hand, then checks its patrol, its sighting of the hero, the
 * shield's cycle and its death. Inimigo wires every reference the enemy scripts read. Avistar
 * places the hero inside the vision zone, so that one frame marks the hero as seen. Both tests
 * first move the hero far below, so nothing is seen at the start.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class InimigoTests
{
	/// <summary>
	/// Level content: a shield bearer at (0, 20) facing left between limits at x = ±3, its vision
	/// zone, and its shield, which waits far off at (50, 50) until it is thrown.
	/// </summary>
	static Escudo Inimigo(GameObject tatu)
	{
		GameObject corpo = Jogo.Peca("inimigo", new Vector3(0, 20, 0));
		// Turned 180 degrees about y so the enemy starts facing left, which the first velocity
		// check relies on.
		corpo.transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
		corpo.AddComponent<Rigidbody>().useGravity = false;
		GameObject projetil = Jogo.Peca("projetil", new Vector3(50, 50, 0));
		projetil.AddComponent<Rigidbody>().useGravity = false;
		GameObject lancador = new GameObject("escudo");
		lancador.AddComponent<AudioSource>();
		Escudo escudo = Cenas.Com<Escudo>(lancador);
		IA_Escudeiro ia = Cenas.Com<IA_Escudeiro>(corpo);
		ia.limiteE = Jogo.Peca("limiteE", new Vector3(-3, 20, 0));
		ia.limiteD = Jogo.Peca("limiteD", new Vector3(3, 20, 0));
		ia.tatu = tatu;
		ia.escudo = escudo;
		escudo.somVisao = Host.Prefab("somVisao");
		escudo.tatu = tatu.transform;
		escudo.inimigoPosicao = corpo.transform;
		escudo.visao = ia;
		escudo.escudo = projetil;
		Cenas.Com<DanoEscudo>(projetil).estadoEscudo = escudo;
		GameObject zona = Jogo.Peca("visao", corpo.transform.position);
		// The vision box is 10 units wide and centred on (0, 20), so it reaches 5 units each way:
		// a hero 3 units above the enemy is inside it, and one 8 above is outside.
		zona.transform.localScale = new Vector3(10, 10, 10);
		IA_Visao visao = Cenas.Com<IA_Visao>(zona);
		visao.Tatu = tatu.transform;
		visao.Corpo = corpo;
		visao.ia = ia;
		visao.estado = escudo;
		VidaInimigo vida = Cenas.Com<VidaInimigo>(corpo);
		vida.inimigoEstado = escudo;
		vida.corpoInimigo = corpo;
		// All four fragment slots share one prefab, so a death leaves four clones with the same
		// name.
		vida.fragmento = vida.fragmento2 = vida.fragmento3 = vida.fragmento4 = Host.Prefab("caco");
		return escudo;
	}

	static void Avistar(GameObject tatu)
	{
		Jogo.Levar(tatu, Jogo.Objeto("inimigo").transform.position + new Vector3(0, 3, 0));
		Host.Frame();
	}

	[Fact]
	public void EnemyPatrolsBetweenLimitsSpotsTheHeroHarmsOnlyWhileAttackingAndBreaksWhenHit()
	{
		GameObject tatu = Jogo.Jogar();
		Jogo.Levar(tatu, new Vector3(0, -20, 0));
		Escudo escudo = Inimigo(tatu);
		GameObject corpo = Jogo.Objeto("inimigo");
		Jogo.Segundos(1);
		Assert.True(corpo.rigidbody.velocity.x < 0);
		Jogo.Segundos(2);
		Assert.True(corpo.rigidbody.velocity.x > 0);
		// At 1, 3 and 7.5 seconds the enemy is walking left, then right, then left again between
		// the limits at ±3.
		Jogo.Segundos(4.5f);
		Assert.True(corpo.rigidbody.velocity.x < 0);
		GameObject projetil = Jogo.Objeto("projetil");
		// Touching its own shield turns the enemy around. The shield is then put back far away so
		// it cannot affect the sighting checks.
		projetil.transform.position = corpo.transform.position;
		Jogo.Segundos(0.1f);
		Assert.True(corpo.rigidbody.velocity.x > 0);
		projetil.transform.position = new Vector3(50, 50, 0);

		Avistar(tatu);
		Assert.Equal((true, 1), (escudo.visao.TatuAvistado, escudo.estadoEscudo));
		Jogo.Levar(tatu, projetil.transform.position);
		// While the shield is only alert its tag is harmless. After 0.8 seconds it carries the
		// thorn tag, and touching it ends the game.
		Assert.Equal(("EscudoPacifico", false), (projetil.tag, EstadoJogo.fimdejogoAgua));
		Jogo.Segundos(0.8f);
		Jogo.Levar(tatu, projetil.transform.position);
		Assert.Equal(("Espinho", true), (projetil.tag, EstadoJogo.fimdejogoAgua));

		Jogo.Levar(tatu, corpo.transform.position);
		Assert.Null(Jogo.Objeto("inimigo"));
		Assert.Equal(4, Jogo.Contar("caco(Clone)"));
	}

	[Fact]
	public void ShieldAlertsAimsFliesOutAndBackRepeatsWhileSeenAndRestsWhenNot()
	{
		GameObject tatu = Jogo.Jogar();
		Jogo.Levar(tatu, new Vector3(0, -20, 0));
		Escudo escudo = Inimigo(tatu);
		Rigidbody projetil = Jogo.Objeto("projetil").rigidbody;
		Host.Frame();
		Assert.Equal(0, escudo.estadoEscudo);
		Avistar(tatu);
		List<int> estados = new List<int> { escudo.estadoEscudo };
		Dictionary<int, Vector3> velocidades = new Dictionary<int, Vector3>();
		for (int i = 0; i < 4 * 60; i++)
		{
			Host.Frame();
			if (escudo.estadoEscudo != estados.Last())
				estados.Add(escudo.estadoEscudo);
			velocidades[escudo.estadoEscudo] = projetil.velocity;
		}
		Assert.Equal(new[] { 1, 2, 3, 4, 2 }, estados);
		// The outbound speed is 500/60 (about 8.333), checked to three decimals, and the return
		// velocity is its exact negative.
		Assert.Equal(500f / 60, Vector3.Distance(velocidades[3], Vector3.zero), 3);
		Assert.Equal(-velocidades[3], velocidades[4]);
		Assert.Equal(Vector3.zero, projetil.velocity);

		Jogo.Levar(tatu, new Vector3(0, -20, 0));
		// After 3.5 seconds unseen, the shield rests at state -3. Moving the hero 8 above the
		// enemy, outside the zone, then brings the state to 0.
		Jogo.Segundos(3.5f);
		Assert.Equal((-3, false), (escudo.estadoEscudo, escudo.visao.TatuAvistado));
		Jogo.Levar(tatu, Jogo.Objeto("inimigo").transform.position + new Vector3(0, 8, 0));
		Host.Frame();
		Assert.Equal(0, escudo.estadoEscudo);
	}
}
