using UnityEngine;

/// <summary>
/// Keeps the best score for level 17. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase17 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase17;
	void Start () 
	{
		pontuacaoFase17 = PlayerPrefs.GetInt("PontuacaoFase17");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase17", pontuacaoFase17);
	}
}
