using UnityEngine;

/// <summary>
/// Keeps the best score for level 16. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase16 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase16;
	void Start () 
	{
		pontuacaoFase16 = PlayerPrefs.GetInt("PontuacaoFase16");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase16", pontuacaoFase16);
	}
}
