/*
 * Plays the assigned clip once on start, but only when S_audio.audio is 0.
 */
using UnityEngine;

public class AudioFrag : MonoBehaviour {
	public AudioClip som;

	void Start () {
		if (S_audio.audio == 0)
		{
			audio.clip = som;
			audio.Play();
		}
	}
}
