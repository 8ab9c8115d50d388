using UnityEngine;

/// <summary>
/// Keeps the best score for level 12. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase12 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase12;
	void Start () 
	{
		pontuacaoFase12 = PlayerPrefs.GetInt("PontuacaoFase12");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase12", pontuacaoFase12);
	}
}
