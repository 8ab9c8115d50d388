using UnityEngine;

/// <summary>
/// Draws a wide button below the centre that restarts the current level from the beginning, raising
/// the loading-screen and Reiniciador flags before reloading.
/// </summary>
public class bt_comecardoinicio : MonoBehaviour {
    public GUISkin textura;

	void OnGUI () {
        GUI.skin = textura;
	if (GUI.Button (new Rect (Screen.width / 2 - Screen.width/4 , (Screen.height / 2) + (Screen.height / 3.2f), Screen.width/2 , Screen.height/15 ), "")){
   		 Carregando.ativarcarregador = true;
   		 Reiniciador.novoprocesso = true;
    	 Application.LoadLevel(Application.loadedLevel);
        } 
        }
}
