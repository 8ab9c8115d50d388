/*
 * Every frame, loads Intro once the language is Portuguese or English.
 */
using UnityEngine;

public class mudarpIntro : MonoBehaviour {
	
	void Update () {
		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES || S_idioma.linguagem == (int) IDIOMA.INGLES){
			
			Application.LoadLevel("Intro");
		}
		
	}
}
