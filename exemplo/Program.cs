using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: plays the engine player's part. Registers the scenes, loads scene 0 and steps frames
/// at 1/60 s from typed commands, printing the scene, the buttons on screen and what the game printed.
/// Points are pixels with the origin at the top left, as the buttons are printed.
/// </summary>
public static class Programa
{
	static float x, y;

	public static void Main()
	{
		TextWriter saida = Console.Out;
		StringWriter impresso = new StringWriter();
		Console.SetOut(impresso);
		Cenas.Registrar();
		Host.Load("LinguagemInicial");
		Host.Frame();
		Mostrar(saida, impresso);
		string linha;
		while (!Host.QuitRequested && (linha = Console.ReadLine()) != null)
		{
			string[] p = linha.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (p.Length == 0)
				continue;
			switch (p[0])
			{
				case "click":
					Mouse(p, true);
					Mouse(p, false);
					break;
				case "press":
				case "move":
					Mouse(p, true);
					break;
				case "release":
					Mouse(p, false);
					break;
				case "run":
					Host.Frames(p.Length > 1 ? int.Parse(p[1]) : 1);
					break;
				case "quit":
					Host.Frame();
					Host.QuitRequested = true;
					continue;
				default:
					saida.WriteLine("commands: click X Y | press X Y | move X Y | release | run N | quit");
					continue;
			}
			Mostrar(saida, impresso);
		}
		Host.End();
	}

	static void Mouse(string[] p, bool down)
	{
		if (p.Length > 2)
		{
			x = float.Parse(p[1]);
			y = float.Parse(p[2]);
		}
		Host.Mouse(x, Screen.height - y, down);
		Host.Frame();
	}

	/// <summary>Prints the scene, the buttons drawn in the last frame, and the game's lines, repeats folded.</summary>
	static void Mostrar(TextWriter saida, StringWriter impresso)
	{
		saida.WriteLine("scene: " + Host.SceneName);
		foreach ((Rect rect, string text) b in Host.Buttons)
			saida.WriteLine("  button " + b.rect + (b.text == "" ? "" : " \"" + b.text + "\""));
		string anterior = null;
		int vezes = 0;
		foreach (string l in (impresso + "\n").Split('\n'))
		{
			string linha = l.TrimEnd('\r');
			if (linha == anterior)
			{
				vezes++;
				continue;
			}
			if (anterior != null && anterior != "")
				saida.WriteLine("  printed: " + anterior + (vezes > 1 ? " (x" + vezes + ")" : ""));
			anterior = linha;
			vezes = 1;
		}
		impresso.GetStringBuilder().Clear();
	}
}
