/*
 * Each frame, once Configuracoes.qDeAcai is exactly 10 and S_SuperEnergia.superEnergia isn't 2, it
 * spawns the super-energy instruction and destroys itself.
 */
using UnityEngine;

public class AcionadorSuperEnergia : MonoBehaviour {

	public GameObject instrucaoSuperEnergia;
	// Update is called once per frame
	void Update () {
	
		if(S_SuperEnergia.superEnergia != 2)
		{
			if(Configuracoes.qDeAcai == 10)
			{
				Instantiate(instrucaoSuperEnergia);
				Destroy(this.gameObject);
			}
	
		}
	}
}
