/*
 * Makes impact sounds only when S_audio.audio is 0 and jogoSaidaCarregador is false. An "Agua" hit
 * spawns somAgua unless fimdejogoAgua is set, and a "Terra" or "PedraQueCai" hit plays somTerra.
 */
using UnityEngine;

public class ColisoesSomPedras : MonoBehaviour {
	public AudioClip somTerra;
	public GameObject somAgua;
	
	void OnCollisionEnter(Collision collision)
	{
		if(S_audio.audio == 0 && CarregadorPular.jogoSaidaCarregador == false)
		{
			if(collision.gameObject.tag == "Agua" && EstadoJogo.fimdejogoAgua == false)
			{
				Instantiate(somAgua, transform.position, transform.rotation);
			}
			if(collision.gameObject.tag == "Terra" || collision.gameObject.tag == "PedraQueCai")
			{
				audio.clip = somTerra;
				audio.Play();
			}
		}
	}
}
