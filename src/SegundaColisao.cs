/*
 * An Ouro collision sets only PortaDourada.portaaberta, opening that one door.
 */
using UnityEngine;

public class SegundaColisao : MonoBehaviour {
	
	void OnCollisionEnter(Collision collision){
		if(collision.gameObject.tag=="Ouro"){
			PortaDourada.portaaberta = true;
			
		}
	}
}
