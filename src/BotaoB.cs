/*
 * A "Tatu" trigger contact sets PortaHorizontalB's static open flag.
 */
using UnityEngine;

public class BotaoB : MonoBehaviour {
	
	void OnTriggerEnter(Collider collision)
	{
		if(collision.gameObject.tag == "Tatu")
		{
			PortaHorizontalB.portaHaberta = true;
		}
	}
}
