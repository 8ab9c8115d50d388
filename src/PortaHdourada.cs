/*
 * Once Prato sets portaaberta, the door slides at 4 units per second until its x is 3 units past
 * its start, updating HUD_setaportaab while it moves.
 */
using UnityEngine;

public class PortaHdourada : MonoBehaviour {
	public static bool portaaberta = false;
	public static Vector3 posicaoinicial;
	public float velocidade;
	
	void Start () {
		posicaoinicial= transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = 4*Time.deltaTime;
		if (portaaberta == true)
		{
			// Translate uses local z while the limit is world x, so the two axes must line up for
			// it to stop.
			if(transform.position.x < posicaoinicial.x+3)
			{
				HUD_setaportaab.novoProcessoSeta = true;
				HUD_setaportaab.posicaoPorta = gameObject.transform.position ;
				transform.Translate(0,0, velocidade);
			}
		}
	}
}
