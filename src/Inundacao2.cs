/*
 * Rises at 30 units per second until y 23; touching the Tatu sets the water game-over flag and
 * makes its collider a trigger.
 */
using UnityEngine;

public class Inundacao2 : MonoBehaviour {
	public float veloc;
	
	void Update () {
		veloc = (30f) * Time.deltaTime;
		
		if(transform.position.y < 23)
		{
			transform.Translate(0,veloc,0);	
		}
	}
	
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag == "Tatu")
		{
			EstadoJogo.fimdejogoAgua = true;
			collider.isTrigger = true;
		}
	}
}
