/*
 * When the Tatu enters, stores this object's position as the last checkpoint and destroys itself,
 * so each checkpoint fires once.
 */
using UnityEngine;
using UnityEngine.UI;

public class CheckPointCONF : MonoBehaviour {

	public Vector3 posicao;

	// Use this for initialization
	void Start () {
		posicao = transform.position;
	}
	
	void OnTriggerEnter (Collider collision)
	{
		if (collision.gameObject.tag == "Tatu") {
			R_Ultimo_Ponto.ultimaPosicao = transform.position;
			Destroy(gameObject);
		}
	}
}
