/*
 * Moves the object for about one second after it spawns and then leaves it in place. A
 * "Tatu"-tagged collider entering its trigger destroys it.
 */
using UnityEngine;

public class Acai : MonoBehaviour {
	public float velocidade;
	public float tempo;
	public float sorteo;
	public bool pular = true;

	void Start () {
		tempo = 0.0f;
		// A draw below 50 moves it along negative x, otherwise along positive x; both move toward
		// negative z.
		sorteo = Random.value*100;
	}
	void Update ()
	{
		velocidade = (5.0f) * Time.deltaTime;
		
		if(tempo < 1 && pular)
		{
			tempo = tempo + 1.0f*Time.deltaTime;
			if(sorteo<50)
			{
				transform.Translate(-velocidade,0,-velocidade);		
			}
			else{
				transform.Translate(velocidade,0,-velocidade);		
			}
		}
	}
	
	void OnTriggerEnter(Collider collision)
	{
		if(collision.gameObject.tag == "Tatu")
		{
			Destroy(gameObject);
		}
	}
}
