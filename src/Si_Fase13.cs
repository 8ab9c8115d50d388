using UnityEngine;

/// <summary>
/// Keeps the best score for level 13. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase13 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase13;
	void Start () 
	{
		pontuacaoFase13 = PlayerPrefs.GetInt("PontuacaoFase13");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase13", pontuacaoFase13);
	}
}
