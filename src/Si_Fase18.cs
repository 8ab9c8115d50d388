using UnityEngine;

/// <summary>
/// Keeps the best score for level 18. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase18 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase18;
	void Start () 
	{
		pontuacaoFase18 = PlayerPrefs.GetInt("PontuacaoFase18");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase18", pontuacaoFase18);
	}
}
