using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game with exemplo's scene table, from the state of a fresh launch, and plays it as a
/// player would. Points are pixels with the origin at the top left, as the GUI draws them.
/// </summary>
static class Jogo
{
	static readonly string prefs = Path.Combine(Path.GetTempPath(), "jogo-tests-" + Environment.ProcessId + ".prefs");
	static readonly List<(FieldInfo, object)> inicio = new List<(FieldInfo, object)>();

	static Jogo()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(prefs);
		foreach (Type t in typeof(Tatu).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly)
					inicio.Add((f, f.GetValue(null)));
	}

	/// <summary>Ends the last run and starts a new process's state; saved data is kept when asked.</summary>
	public static void Novo(bool manterDados = false)
	{
		Host.End();
		if (!manterDados)
			File.Delete(prefs);
		foreach ((FieldInfo f, object v) in inicio)
			f.SetValue(null, v);
		Cenas.Registrar();
	}

	/// <summary>A new run with no saved data but the values given, in the scene named.</summary>
	public static void Abrir(string cena, params (string chave, int valor)[] dados)
	{
		Novo();
		foreach ((string chave, int valor) in dados)
			PlayerPrefs.SetInt(chave, valor);
		Host.Load(cena);
		Host.Frame();
	}

	/// <summary>The next run, with what the last one saved.</summary>
	public static void Reabrir(string cena)
	{
		Novo(manterDados: true);
		Host.Load(cena);
		Host.Frame();
	}

	/// <summary>Level 1 started: the tips overlay tapped away and the hero dropped into the start zone.</summary>
	public static GameObject Jogar(params (string chave, int valor)[] dados)
	{
		Abrir("Fase1", dados);
		Comecar();
		return Objeto("Tatu");
	}

	public static void Comecar()
	{
		Clicar(100, 500);
		Segundos(0.5f);
	}

	public static void Segundos(float s)
	{
		Host.Frames((int)Math.Round(s * 60));
	}

	public static void Mouse(float x, float y, bool down)
	{
		Host.Mouse(x, Screen.height - y, down);
		Host.Frame();
	}

	public static void Clicar(float x, float y)
	{
		Mouse(x, y, true);
		Mouse(x, y, false);
	}

	/// <summary>Clicks the middle of the button drawn with that text.</summary>
	public static void Clicar(string texto)
	{
		Rect r = Host.Buttons.First(b => b.text == texto).rect;
		Clicar(r.x + r.width / 2, r.y + r.height / 2);
	}

	public static GameObject Objeto(string nome)
	{
		return Host.Objects.FirstOrDefault(o => o.name == nome);
	}

	public static int Contar(string nome)
	{
		return Host.Objects.Count(o => o.name == nome);
	}

	public static T Achar<T>() where T : Component
	{
		return Host.Objects.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
	}

	/// <summary>Level content: an object at a place, with a box collider.</summary>
	public static GameObject Peca(string nome, Vector3 posicao, string tag = "Untagged", bool gatilho = true)
	{
		GameObject o = new GameObject(nome) { tag = tag };
		o.transform.position = posicao;
		o.AddComponent<Collider>().isTrigger = gatilho;
		return o;
	}

	/// <summary>Moves the hero there and holds it still, so the next frame's contacts start there.</summary>
	public static void Levar(GameObject tatu, Vector3 posicao)
	{
		tatu.rigidbody.useGravity = false;
		tatu.rigidbody.velocity = Vector3.zero;
		tatu.transform.position = posicao;
		Host.Frame();
	}

	public static string Nome(Texture t)
	{
		return t == null ? null : t.name;
	}
}
