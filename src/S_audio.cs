using UnityEngine;

public class S_audio : MonoBehaviour {
	// Use this for initialization
	public static int audio;
	void Start () 
	{
		// A missing key reads as 0. Update writes the value back every frame.
		audio = PlayerPrefs.GetInt("Audio");
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("Audio", audio);
	}
}
