/*
 * A collision with an Ouro object opens three golden doors by setting their portaaberta flags.
 */
using UnityEngine;

public class Prato : MonoBehaviour {
	
	void OnCollisionEnter(Collision collision){
		if(collision.gameObject.tag=="Ouro"){
			PortaDourada.portaaberta = true;
			PortaDouN.portaaberta = true;
			PortaHdourada.portaaberta= true;
		}
	}
}
