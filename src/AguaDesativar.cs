using UnityEngine;

/// <summary>
/// Held at its start position until the water has ended the game.
/// </summary>
public class AguaDesativar : MonoBehaviour {
	
	Vector3 posicao;
	
	// Use this for initialization
	void Start () {
		posicao = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if(EstadoJogo.fimdejogoAgua == false)
		{
			transform.position = posicao;
		}
	}
	
	void OnTriggerEnter(Collider colisao)
	{
		if(colisao.gameObject.tag=="Tatu")
		{
			// Moves to the world origin when the hero enters it.
			transform.position = new Vector3(000,000,000);
		}
	}
}
