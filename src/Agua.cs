/*
 * On touching a "Tatu"-tagged collider, lifts itself two units above its start position and sets
 * the water game-over flag.
 */
using UnityEngine;

public class Agua : MonoBehaviour {
	
	public Vector3 posicao;
	// Use this for initialization
	void Start () {
		posicao = transform.position+new Vector3(0,2,0);
	}
	
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag=="Tatu")
		{
			transform.position = posicao;
			EstadoJogo.fimdejogoAgua = true;
		}
	}
}
