/*
 * Prints YES every frame while its static novoprocesso flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Reiniciador_Checkpoint : MonoBehaviour {
	public static bool novoprocesso = false;
	
	void Update () {
		if(novoprocesso == true){	
			print ("YES");
		}
	}
}
