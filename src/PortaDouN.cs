/*
 * Once Prato sets portaaberta, the door lowers at 4 units per second to three units below its
 * start. It reports its position to HUD_setaportaab on each frame that it moves.
 */
using UnityEngine;

public class PortaDouN : MonoBehaviour {
	public static bool fechartutorial = false;
	public static bool portaaberta = false;
	public static bool abrirporta = false;
	public static Vector3 posicaoinicial;
	public float velocidade;
	
	void Start () {
		posicaoinicial= transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = 4*Time.deltaTime;
		if (portaaberta == true) {
			abrirporta = true;
		}
		if (abrirporta == true)
		{
			// The move is along local minus z but the stop checks world y, so it ends only if
			// local z maps onto world y.
			if(transform.position.y > posicaoinicial.y -3)
			{
				HUD_setaportaab.posicaoPorta = gameObject.transform.position ;
				HUD_setaportaab.novoProcessoSeta = true;
				transform.Translate(0,0, - velocidade);
			}
		}
	}
}
