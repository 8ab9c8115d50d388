using UnityEngine;

/// <summary>
/// Persists one value under key "Resultado". A missing key reads as 0.
/// </summary>
public class S_resulF1 : MonoBehaviour {

	// Use this for initialization
	public static int resul;
	void Start () 
	{
		resul = PlayerPrefs.GetInt("Resultado");
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("Resultado", resul);
	}
}
