/*
 * Fades the light once creditos.tempo passes 50, then loads MenuPrincipal after 61.
 */
using UnityEngine;

public class luz : MonoBehaviour {

	public static float tempo;

	void Update () {

		tempo += 1*Time.deltaTime;

		if(creditos.tempo>50 && light.intensity > 0.1f){
			// The step grows with elapsed time, so the fade speeds up.
			light.intensity -= tempo/10000;
		}

		if(tempo>61){
			Application.LoadLevel("MenuPrincipal");
		}
	}
}
