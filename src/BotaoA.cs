/*
 * Opens three doors at once: a "Tatu" trigger contact sets each door class's static open flag.
 */
using UnityEngine;

public class BotaoA : MonoBehaviour {

	void OnTriggerEnter(Collider collision)
	{
		if(collision.gameObject.tag == "Tatu")
		{
			PortaVertical.portaaberta = true;
			PortaVerticalN.portaaberta = true;
			PortaVHorizontal.portaaberta = true;
		}
	}
}
