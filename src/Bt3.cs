/*
 * Sinks the button one unit while Colisor3's flag is set, and raises it back to its start height
 * once the flag is cleared, at 2 units per second.
 */
using UnityEngine;

public class Bt3 : MonoBehaviour {
	
	public Vector3 posicao;
	public Vector3 posicaoinicial;
	public float velocidade;
	
	// Use this for initialization
	void Start () {
		posicao = transform.position + new Vector3(0,-1,0);
		posicaoinicial = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = (2.0f) * Time.deltaTime;
		
		if(Colisor3.btterceirodes == true)
		{
			if(transform.position.y > posicao.y)
			{
				transform.Translate(0,-velocidade,0);
			}
		}		
		else if (transform.position.y < posicaoinicial.y)
		{
			transform.Translate(0,velocidade,0);	
		}
	}
}
