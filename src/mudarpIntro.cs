using UnityEngine;

public class mudarpIntro : MonoBehaviour {
	
	void Update () {
		// This runs every frame, so a language choice moves on to Intro right away.
		if(S_idioma.linguagem == 1 || S_idioma.linguagem == 2){
			
			Application.LoadLevel("Intro");
		}
		
	}
}
