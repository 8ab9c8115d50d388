using UnityEngine;

/// <summary>
/// Keeps the best score for level 14. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase14 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase14;
	void Start () 
	{
		pontuacaoFase14 = PlayerPrefs.GetInt("PontuacaoFase14");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase14", pontuacaoFase14);
	}
}
