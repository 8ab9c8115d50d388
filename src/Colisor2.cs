/*
 * Sets btsegundodes on a "Tatu" contact only once Colisor1's flag is set, so the order is kept;
 * plays som when S_audio.audio is 0.
 */
using UnityEngine;

public class Colisor2 : MonoBehaviour {

	public static bool btsegundodes;
	public AudioClip som;
	
	void OnTriggerEnter(Collider collision)
	{
		if(Colisor1.btprimeirodes == true && collision.gameObject.tag == "Tatu")
		{
			btsegundodes = true;
			if(S_audio.audio == 0)
			{
				audio.clip = som;
				audio.Play();
			}
		}
	}
}
