/*
 * A component with one private method, ArmazenarPontuacao, which takes no action.
 */
using UnityEngine;

public class Administrador_Pontuacao_Salva : MonoBehaviour {

	
	private void ArmazenarPontuacao()
	{
	}
}
