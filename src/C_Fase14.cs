/*
 * Scores this phase from Configuracoes.qDeAcai on its first frame, stores the score in
 * Si_Fase14.pontuacaoFase14 only if it is higher, then destroys itself.
 */
using UnityEngine;

public class C_Fase14 : MonoBehaviour {

	public int pontuacao;

	// Update is called once per frame
	void Update () {
	
		// A count of 0 gives 10, 1–5 gives 11, 6–11 gives 12, 12–17 gives 13, and any other count
		// gives 14; for example, 3 gives 11.
		if(Configuracoes.qDeAcai == 0)
		{
			pontuacao = 10;
		}
		else if(Configuracoes.qDeAcai > 0 && Configuracoes.qDeAcai <= 5)
		{
			pontuacao = 11;
		}
		else if(Configuracoes.qDeAcai > 5 && Configuracoes.qDeAcai <= 11)
		{
			pontuacao = 12;
		}
		else if(Configuracoes.qDeAcai > 11 && Configuracoes.qDeAcai <= 17)
		{
			pontuacao = 13;
		}
		else {

			pontuacao = 14;
			
		}
		
		if(pontuacao > Si_Fase14.pontuacaoFase14)
		{
			Si_Fase14.pontuacaoFase14 = pontuacao;
		}

		Destroy(this.gameObject);
	}
}
