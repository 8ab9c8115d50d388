using UnityEngine;

/// <summary>
/// Persists the value under key "SsuperEnergia", which has a doubled leading letter that must be
/// kept for saved data to load.
/// </summary>
public class S_SuperEnergia : MonoBehaviour {
	// Use this for initialization
	public static int superEnergia;
	void Start () 
	{
		superEnergia = PlayerPrefs.GetInt("SsuperEnergia");
	}
	
	// Update is called once per frame
	void Update () 
	{
		PlayerPrefs.SetInt("SsuperEnergia", superEnergia);
	}
}
