/*
 * Keeps game-state flags as statics that other scripts read and set, and turns them into screens
 * each frame. Each end state spawns its screen once, because the matching abrirTela flag is
 * cleared right after Instantiate. Pausing and the Espinho end freeze time with timeScale 0.
 * Leaving pause restores timeScale 1 and rearms the pause screen.
 */
using UnityEngine;

public class EstadoJogo : MonoBehaviour {
	
	public static bool jogoIniciando = true;
	public static bool fimdejogoInundacao = false;
	
	public static bool fimdejogoEspinho = false;
	public static bool abrirTelaEspinho = true;
	public GameObject TelaFimDeJogoEspinho;

	public static bool fimdejogoAgua = false;
	public static bool abrirTelaAgua = true;
	public GameObject TelaAgua;

	public static bool fimdejogoFinalDeFase = false;
	public static bool abrirTelaFim = true;
	public GameObject TelaFimDeJogo;

    public static bool jogoPausado = false;
    public static bool abrirTelaPausa = true;
    public GameObject TelaPausa;
	
	public GameObject circulo;
    public float tempoC;
	
	/// <summary>
	/// Ins_SuperEnergia sets this to true when it starts; clearing it makes that instruction
	/// destroy itself.
	/// </summary>
	public static bool tutorialSuperEnergia = false; 
	
	void OnApplicationPause(){
			
		// The pause flag is raised only when none of the three end states is set, so no pause
		// screen opens over an end screen.
		if(fimdejogoEspinho == false && fimdejogoAgua == false && fimdejogoFinalDeFase == false)
		{
			jogoPausado = true;
		}
		
		return;
		
	}

	void Update () {
	
	if(fimdejogoFinalDeFase == true)
		{
			if(abrirTelaFim == true)
			{
				Instantiate(TelaFimDeJogo);
				
				abrirTelaFim =  false;
			}		
		}
		if(fimdejogoEspinho == true)
		{
			// Of the end states, only Espinho freezes time here; the final-phase and Agua ends
			// leave timeScale as it was.
			Time.timeScale=0;
			if(abrirTelaEspinho == true)
			{
				Instantiate(TelaFimDeJogoEspinho);
				
				abrirTelaEspinho =  false;
			}	
		}
		if(fimdejogoAgua == true)
		{
			if(abrirTelaAgua == true)
			{
				Instantiate(TelaAgua);
				
				abrirTelaAgua =  false;
			}		
		}
        if (jogoPausado == true)
        {
        	Time.timeScale = 0;
			if(abrirTelaPausa == true)
            {
                // Spawned at this object's position and rotation, unlike the end screens, which
                // use their prefab defaults.
                Instantiate(TelaPausa, transform.position, transform.rotation);
				
				abrirTelaPausa = false;
            }
        }
        else if(fimdejogoEspinho == false)
        {
			// This branch is skipped during the Espinho end, so its freeze at 0 is not undone on
			// the following frame.
			Time.timeScale=1;
        	abrirTelaPausa = true;
        }
	}
}
