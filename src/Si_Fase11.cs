using UnityEngine;

/// <summary>
/// Keeps the best score for level 11. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase11 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase11;
	void Start () 
	{
		pontuacaoFase11 = PlayerPrefs.GetInt("PontuacaoFase11");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase11", pontuacaoFase11);
	}
}
