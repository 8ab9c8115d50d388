/*
 * Moves a debris piece for about a second along one of five randomly chosen directions, then
 * destroys it.
 */
using UnityEngine;

public class Fragmento : MonoBehaviour {
	
	public float velocidade;
	public float tempo;
	public float sorteo;
	public bool pular = true;

	void Start () {
		tempo = 0.0f;
		sorteo = Random.value*100;
	}
	void Update ()
	{
		velocidade = (9.0f) * Time.deltaTime;
		
		if(tempo < 1)
		{
			
			if(pular)
			{
				tempo = tempo + 1.0f*Time.deltaTime;
				// Each fifth of the 0–100 draw picks a direction. A value of exactly 20, 40, 60 or
				// 80 fails every range test and takes the last branch.
				if(sorteo<20)
				{
					transform.Translate(velocidade,0,-velocidade);		
				}
				else if(sorteo>20 && sorteo<40)
				{
					transform.Translate(-velocidade,0,-velocidade);		
				}
				else if(sorteo>40 && sorteo<60)
				{
					transform.Translate(0,velocidade,0);		
				}
				else if(sorteo>60 && sorteo<80)
				{
					transform.Translate(0,-velocidade,0);		
				}
				else{
					transform.Translate(-velocidade,velocidade,0);
				}
			}
		}
		
		else{
			Destroy(gameObject);
		}
	}
}
