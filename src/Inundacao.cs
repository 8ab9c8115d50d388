/*
 * Raises the flood toward y 23 and sets the water game-over flag when it nears or touches the
 * Tatu. It also sets Musica.som every frame.
 */
using UnityEngine;

public class Inundacao : MonoBehaviour {
	public float veloc;
	public Vector3 posicao;
	
	// Update is called once per frame
	void Update () {
		if(EstadoJogo.fimdejogoFinalDeFase == true)
		{
			Musica.som = 1;
		}
		else
		{
			Musica.som = 2;
		}
		posicao = transform.position;
		// For example, water at y 10 under a Tatu at y 90 gives -80, which is not below -83, so
		// the game ends.
		if(posicao.y - Tatu.posicao.y >= -83)
		{
			EstadoJogo.fimdejogoAgua = true;
		}
		if(EstadoJogo.jogoPausado != true)
		{
			veloc = (3.0f) * Time.deltaTime;
		}
		else
		{
			veloc = 0.0f;	
		}
		
		if(transform.position.y < 23 && CarregadorPular.jogoSaidaCarregador == false)
		{
			transform.Translate(0,veloc,0);	
		}
	}
	
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag == "Tatu")
		{
			EstadoJogo.fimdejogoAgua = true;
			collider.isTrigger = true;
		}
	}
}
