/*
 * Remembers its start position and returns there whenever it collides with an object tagged Agua.
 */
using UnityEngine;

public class CaixaDourada : MonoBehaviour {
	public Vector3 posicaoInicial;
	// Use this for initialization
	void Start () {
		posicaoInicial = transform.position;
	}
	
	void OnCollisionEnter(Collision collision){
		if (collision.gameObject.tag=="Agua") {
			transform.position = posicaoInicial;
		}
	}
}
