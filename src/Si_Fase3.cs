using UnityEngine;

/// <summary>
/// Keeps the best score for level 3. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase3 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase3;
	void Start () 
	{
		pontuacaoFase3 = PlayerPrefs.GetInt("PontuacaoFase3");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase3", pontuacaoFase3);
	}
}
