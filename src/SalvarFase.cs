/*
 * At Start, offers the phase after Configuracoes.faseAtual to S_FaseAtual.novaFase when it exceeds
 * the saved phase.
 */
using UnityEngine;

public class SalvarFase : MonoBehaviour {


	// Use this for initialization
	void Start () {

		if((Configuracoes.faseAtual + 1) > S_FaseAtual.faseAtual)
		{
			S_FaseAtual.novaFase = (Configuracoes.faseAtual + 1);
		}

	
		
	}
	

	
}
