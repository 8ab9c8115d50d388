using UnityEngine;

/// <summary>
/// Keeps the best score for level 4. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase4 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase4;
	void Start () 
	{
		pontuacaoFase4 = PlayerPrefs.GetInt("PontuacaoFase4");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase4", pontuacaoFase4);
	}
}
