using UnityEngine;

/// <summary>
/// Persists the language choice. Other scripts treat 1 and 2 as the two supported languages.
/// </summary>
public class S_idioma : MonoBehaviour {

	// Use this for initialization
	public static int linguagem;
	void Start () 
	{
		linguagem = PlayerPrefs.GetInt("Linguagem");
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("Linguagem", linguagem);
	}
}
