/*
 * Keeps itself on the enemy body each frame and tells Escudo whether the Tatu is within 10 units.
 * It also marks the enemy AI as having seen the Tatu when the Tatu enters its trigger.
 */
using UnityEngine;

public class IA_Visao : MonoBehaviour {
	public Transform Tatu;
	public GameObject Corpo;
	public IA_Escudeiro ia;
	
	public Escudo estado;
	private float distancia;
	
	// Update is called once per frame
	void Update () 
	{
		transform.position = Corpo.transform.position;	
		distancia = Vector3.Distance(transform.position, Tatu.position);
		
		if(distancia > 10)
		{
			estado.tatuSendoVisto = false;	
		}
		else
		{
			estado.tatuSendoVisto = true;
		}
		
	}
	
	void OnTriggerEnter(Collider colisao)
	{
		if(colisao.collider.gameObject.tag == "Tatu")
		{
			ia.TatuAvistado = true;
		}
	}
	
}
