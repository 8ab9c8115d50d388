/*
 * Sets btterceirodes on a "Tatu" contact only once Colisor2's flag is set, so the order is kept;
 * plays som when S_audio.audio is 0.
 */
using UnityEngine;

public class Colisor3 : MonoBehaviour {

	
	public static bool btterceirodes;
	public AudioClip som;
		
	void OnTriggerEnter(Collider collision)
	{
		if(Colisor2.btsegundodes == true && collision.gameObject.tag == "Tatu")
		{
			btterceirodes = true;
			if(S_audio.audio == 0)
			{
				audio.clip = som;
				audio.Play();
			}
		}
	}
}
