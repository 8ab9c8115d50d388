/*
 * Start loads the saved phase into faseAtual and novaFase; each frame, a larger novaFase set
 * elsewhere, as SalvarFase does, is recorded through GravarFase, and faseAtual is written back to
 * PlayerPrefs.
 */
using UnityEngine;

public class S_FaseAtual : MonoBehaviour {
	// Use this for initialization
	public static int novaFase;
	public static int faseAtual;
	void Start () 
	{
		// GetInt without a fallback yields 0 when nothing has been saved.
		faseAtual = PlayerPrefs.GetInt("FaseAtual");
		novaFase = faseAtual;
			
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(novaFase>faseAtual)
		{
			GravarFase(novaFase);
		}

	PlayerPrefs.SetInt("FaseAtual", faseAtual);
	}
	
	public void GravarFase (int fase)
	{
		// Phases 6, 12 and 19 are stepped past: GravarFase(12) stores 13, while GravarFase(7)
		// stores 7.
		if(fase == 6 || fase == 12 || fase == 19)
		{
			faseAtual = (fase + 1);
			
		}
		else 
		{
			faseAtual = fase;
		}
	}
}
