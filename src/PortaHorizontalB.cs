/*
 * Once portaHaberta is set, the door slides at 4 units per second until its x is 2 units past its
 * start, updating HUD_setaportaab while it moves.
 */
using UnityEngine;

public class PortaHorizontalB : MonoBehaviour {
	public static bool portaHaberta = false;
	public static Vector3 posicaoinicial;
	public float velocidade;
	
	void Start () {
		posicaoinicial= transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = 4*Time.deltaTime;
		if (portaHaberta == true)
		{
			// Translate uses local z while the limit is world x, so the two axes must line up for
			// it to stop.
			if(transform.position.x < posicaoinicial.x+2)
			{
				HUD_setaportaab.novoProcessoSeta = true;
				HUD_setaportaab.posicaoPorta = gameObject.transform.position ;
				transform.Translate(0,0, velocidade);
			}
		}
	}
}
