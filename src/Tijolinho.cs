/*
 * Marks itself for removal when it hits Terra, Ouro or Madeira, then destroys itself about 5
 * seconds later; further hits do not restart the count.
 */
using UnityEngine;

public class Tijolinho : MonoBehaviour {
	public float tempo;
	public bool destruirse;

	// Update is called once per frame
	void Update () {
		if (destruirse == true) {
			tempo+= (1*Time.deltaTime);
			if(tempo>5)
			{
				Destroy (this.gameObject);
			}
			
		}
	}
	
	void OnCollisionEnter(Collision collision){
		if(collision.gameObject.tag=="Terra"){
			destruirse = true;
			
		}
		if(collision.gameObject.tag=="Ouro"){
			destruirse = true;
			
		}
		if(collision.gameObject.tag=="Madeira"){
			destruirse = true;
			
		}
	}
}
