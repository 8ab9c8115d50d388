/*
 * Once the Tatu enters this trigger, counts about one second while requesting a global reset every
 * frame, then loads the FinalAnimacao scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class AcionadorFinal : MonoBehaviour {

	public bool iniciarFinal;
	public float tempo;

	void Update () {
		// Set again on every frame, so Reiniciador's clearing of it holds only until this object's
		// next Update.
		Configuracoes.ultimaFaseEmExecucao = true;
		if (iniciarFinal == true) {
			tempo += 1 * Time.deltaTime;
			Reiniciador.novoprocesso = true;
			if (tempo > 1) {
				Application.LoadLevel ("FinalAnimacao");
			}
		}
	}
	void OnTriggerEnter (Collider collision)
	{
		if (collision.gameObject.tag == "Tatu") {
			iniciarFinal = true;
			print ("iniciando final");
		}
	}
}
