using UnityEngine;

/// <summary>
/// Keeps the best score for level 9. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase9 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase9;
	void Start () 
	{
		pontuacaoFase9 = PlayerPrefs.GetInt("PontuacaoFase9");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase9", pontuacaoFase9);
	}
}
