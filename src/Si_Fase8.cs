using UnityEngine;

/// <summary>
/// Keeps the best score for level 8. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase8 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase8;
	void Start () 
	{
		pontuacaoFase8 = PlayerPrefs.GetInt("PontuacaoFase8");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase8", pontuacaoFase8);
	}
}
