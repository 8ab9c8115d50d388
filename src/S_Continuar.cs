using UnityEngine;

/// <summary>
/// Persists the continue count. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class S_Continuar : MonoBehaviour {
	
	// Use this for initialization
	public static int continuar;
	void Start () 
	{
		continuar = PlayerPrefs.GetInt("Continuar");
	}
	
	// Update is called once per frame
	void Update () 
	{
		PlayerPrefs.SetInt("Continuar", continuar);
	}
}
