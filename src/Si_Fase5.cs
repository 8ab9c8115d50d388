using UnityEngine;

/// <summary>
/// Keeps the best score for level 5. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase5 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase5;
	void Start () 
	{
		pontuacaoFase5 = PlayerPrefs.GetInt("PontuacaoFase5");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase5", pontuacaoFase5);
	}
}
