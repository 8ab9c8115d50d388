using UnityEngine;

/// <summary>
/// Keeps the best score for level 6 under key "PontuacaoFase6". The field name is spelled
/// differently from the key.
/// </summary>
public class Si_Fase6 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacoaFase6;
	void Start () 
	{
		pontuacoaFase6 = PlayerPrefs.GetInt("PontuacaoFase6");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase6", pontuacoaFase6);
	}
}
