using UnityEngine;

/// <summary>
/// Persists the value under key "Casa", reading once at start and writing back every frame.
/// </summary>
public class S_Fase20 : MonoBehaviour {

	// Use this for initialization
	public static int chegarEmCasa;
	void Start () 
	{
		chegarEmCasa = PlayerPrefs.GetInt("Casa");
	}
	
	// Update is called once per frame
	void Update () 
	{
		PlayerPrefs.SetInt("Casa", chegarEmCasa);
	}
}
