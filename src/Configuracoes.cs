/*
 * Holds static settings and counters shared with other components. Each frame it applies three
 * rules: 20 Salve.acai become one extra Salve.vidas, MenuPAtivado is cleared while
 * EstadoJogo.jogoIniciando is set, and energia and both timers return to 0 once energia exceeds 9.
 */
using UnityEngine;

public class Configuracoes : MonoBehaviour {

	public static bool MenuPAtivado = false;
	public static bool FaseEspecialON = false;
	public static bool ultimaFaseEmExecucao = false;

	public static Vector3 novaPosicaoTatu = new Vector3(0,0,0);
	public static bool mudarPInicial = false;

	

	public static int faseAtual = 1;
	public static int vidas = 0;
	public static int qDeAcai = 0;
	public static float energia = 0;
	public static int audio = 1;
	public static int caixa1 = 1;
	public static float tempo = 0;
	public static float tempoB = 0;

	// Update is called once per frame
	void Update () {
		// Exact match on 20: the count is reset to 0 in the same frame the life is added.
		if(Salve.acai == 20)
		{
			Salve.vidas ++;
			Salve.acai = 0;
			print(Salve.vidas);
		}

		if(EstadoJogo.jogoIniciando == true)
		{
			MenuPAtivado = false;
		}

		//RESETAR ENERGIA//
		if(energia > 9)
		{
			// For example, energia 9.5 resets all three values in that frame, while 9 exactly does
			// not.
			energia = 0;
			tempo = 0;
			tempoB = 0;
		}
	}
}
