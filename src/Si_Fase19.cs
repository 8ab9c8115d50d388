using UnityEngine;

/// <summary>
/// Keeps the best score for level 19. A missing key reads as 0, and every frame writes it back.
/// </summary>
public class Si_Fase19 : MonoBehaviour {

	// Use this for initialization
	public static int pontuacaoFase19;
	void Start () 
	{
		pontuacaoFase19 = PlayerPrefs.GetInt("PontuacaoFase19");
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	PlayerPrefs.SetInt("PontuacaoFase19", pontuacaoFase19);
	}
}
