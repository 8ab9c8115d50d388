using UnityEngine;

/// <summary>
/// Keeps the best score for level 15. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase15 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase15;
	void Start () 
	{
		pontuacaoFase15 = PlayerPrefs.GetInt("PontuacaoFase15");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase15", pontuacaoFase15);
	}
}
