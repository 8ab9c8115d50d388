/*
 * Scores phase 12 once: turns Configuracoes.qDeAcai into 10–14, raises Si_Fase12.pontuacaoFase12
 * only if the new score is higher, then destroys itself.
 */
using UnityEngine;
public class C_Fase12 : MonoBehaviour {
	
	public int pontuacao;
	
	// Update is called once per frame
	void Update () {
		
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
		else
		{
			pontuacao = 14;
		}
		
		// The comparison keeps the best score, so a worse run (e.g. 11 after a saved 13) leaves
		// the stored value unchanged.
		if(pontuacao > Si_Fase12.pontuacaoFase12)
		{
			Si_Fase12.pontuacaoFase12 = pontuacao;
		}
		
		Destroy(gameObject);
	}
}
