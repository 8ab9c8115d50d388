/*
 * Sends the object back to its start position one second after it hits an "Agua"-tagged object,
 * and parks it at z = 3 while it waits.
 */
using UnityEngine;

public class Bolaquecai2: MonoBehaviour {
	
	public Vector3 posicaoInicial;
	public float velovidade;
	public float tempo;
	public bool voltar;
	
	// Use this for initialization
	void Start () {
		posicaoInicial = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if(voltar == true)
		{
			tempo = tempo + 1.0f * Time.deltaTime;
			// tempo counts only while voltar is true and is cleared on return, so each reset waits
			// a fresh second.
			if(tempo > 1)
			{
				transform.position = posicaoInicial;
				tempo = 0.0f;
				voltar = false;	
			}
		}
	}
	
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag == "PQCInicio")
		{
			transform.position = new Vector3(transform.position.x,transform.position.y, 0);
		}
		if(collision.gameObject.tag == "Agua")
		{
			voltar = true;
			transform.position = new Vector3(transform.position.x, transform.position.y, 3);
		}
	}
}
