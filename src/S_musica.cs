using UnityEngine;

/// <summary>
/// Persists the music setting. trilhasonora reads a value of 1 from here.
/// </summary>
public class S_musica : MonoBehaviour {
	// Use this for initialization
	public static int musica;
	void Start () 
	{
		musica = PlayerPrefs.GetInt("Musica");
	}
	
	// Update is called once per frame
	void Update () 
	{
		PlayerPrefs.SetInt("Musica", musica);
	}
}
