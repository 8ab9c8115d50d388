/*
 * A "Tatu" contact sets btprimeirodes, which Colisor2 and Bt1 read, and plays som when
 * S_audio.audio is 0.
 */
using UnityEngine;

public class Colisor1 : MonoBehaviour {

	public static bool btprimeirodes;
	public AudioClip som;

	void OnTriggerEnter(Collider collision)
	{
		if(collision.gameObject.tag == "Tatu")
		{
			btprimeirodes = true;
			if(S_audio.audio == 0)
			{
				audio.clip = som;
				audio.Play();
			}
		}
	}

	}
