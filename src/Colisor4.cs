/*
 * Last step of the sequence: once Colisor3's flag is set, a "Tatu" contact sets btquartodes and
 * the open flags of portaMulti, NPortaMulti and HPortaMulti, and plays som when S_audio.audio is
 * 0.
 */
using UnityEngine;

public class Colisor4 : MonoBehaviour {
	
	
	public static bool btquartodes;
	public AudioClip som;

	
	void OnTriggerEnter(Collider collision)
	{
		if(Colisor3.btterceirodes == true && collision.gameObject.tag == "Tatu")
		{
			btquartodes = true;
			portaMulti.portaMaberta = true;
			NPortaMulti.portaMaberta = true;
			HPortaMulti.portaMaberta = true;
			if(S_audio.audio == 0)
			{
				audio.clip = som;
				audio.Play();
			}
			
		}
	}
}
