/*
 * Returns tatu to the static ultimaPosicao and stops it whenever another component, such as
 * PremiarJogador, raises novoprocesso, then clears the end-of-game and pause flags.
 */
using UnityEngine;

public class R_Ultimo_Ponto : MonoBehaviour {


	public GameObject tatu;
	
	public static Vector3 ultimaPosicao;
	public static bool novoprocesso;




	// Use this for initialization
	void Start () {

		// Statics outlive scene loads, so clearing here stops a leftover flag from forcing a
		// restore on the first frame.
		novoprocesso = false;

	}
	
	// Update is called once per frame
	void Update () {


		if(novoprocesso)
		{
			ReiniciarUltimoPonto();
			
			
		}
		
		

	
	}
	
	void ReiniciarUltimoPonto()
	{
		tatu.transform.position = ultimaPosicao;
		tatu.rigidbody.velocity = Vector3.zero;
		EstadoJogo.fimdejogoEspinho = false;
		EstadoJogo.fimdejogoFinalDeFase = false;
		EstadoJogo.jogoPausado = false;
		// Cleared last so the restore runs for a single frame only.
		novoprocesso = false;
	}
}
