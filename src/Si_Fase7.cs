using UnityEngine;

/// <summary>
/// Keeps the best score for level 7. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase7 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase7;
	void Start () 
	{
		pontuacaoFase7 = PlayerPrefs.GetInt("PontuacaoFase7");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase7", pontuacaoFase7);
	}
}
