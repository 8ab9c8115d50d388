using UnityEngine;

/// <summary>
/// Keeps the best score for level 2. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase2 : MonoBehaviour {

	public static int pontuacaoFase2;
	// Use this for initialization
	void Start () 
	{
		pontuacaoFase2 = PlayerPrefs.GetInt("PontuacaoFase2");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase2", pontuacaoFase2);
	}
}
