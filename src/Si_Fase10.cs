using UnityEngine;

/// <summary>
/// Keeps the best score for level 10. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase10 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase10;
	void Start () 
	{
		pontuacaoFase10 = PlayerPrefs.GetInt("PontuacaoFase10");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase10", pontuacaoFase10);
	}
}
