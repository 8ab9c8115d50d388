/*
 * Breaks the enemy into four fragment prefabs and destroys its body. This happens on contact with
 * the Tatu during some Escudo states, or with anything tagged "Espinho".
 */
using UnityEngine;

public class VidaInimigo : MonoBehaviour {
	
	public Escudo inimigoEstado;
	public GameObject corpoInimigo;
	
	public GameObject fragmento;
	public GameObject fragmento2;
	public GameObject fragmento3;
	public GameObject fragmento4;
	
	void Update()
	{
	}
	
	void OnTriggerEnter(Collider colisao){
		if(colisao.gameObject.tag == "Tatu")
		{
			// In Escudo states 0, 2 and -3 a Tatu touch does nothing; Escudo sets 2 while it aims
			// and after each attack cycle.
			if(inimigoEstado.estadoEscudo == 3 || inimigoEstado.estadoEscudo == 1 || inimigoEstado.estadoEscudo == 4)
			{
				Instantiate(fragmento, transform.position, fragmento.transform.rotation);
				Instantiate(fragmento2, transform.position, fragmento2.transform.rotation);
				Instantiate(fragmento3, transform.position, fragmento3.transform.rotation);
				Instantiate(fragmento4, transform.position, fragmento4.transform.rotation);
				DestroyObject(corpoInimigo);
				print("VISH");
			}
		}
		
		// DanoEscudo tags a shield "Espinho" while estadoEscudo is 3, and this branch checks no
		// state.
		if(colisao.gameObject.tag == "Espinho")
		{
			Instantiate(fragmento, transform.position, fragmento.transform.rotation);
			Instantiate(fragmento2, transform.position, fragmento2.transform.rotation);
			Instantiate(fragmento3, transform.position, fragmento3.transform.rotation);
			Instantiate(fragmento4, transform.position, fragmento4.transform.rotation);
			DestroyObject(corpoInimigo);
			print("VISH ESPINHO");
		}
	}
}
