using UnityEngine;

public class TimerparaMenu : MonoBehaviour {

	public float tempo;

	// Update is called once per frame
	void Update () {

		tempo += 1*Time.deltaTime;

		// The menu reloads about four seconds after this object starts counting.
		if(tempo > 4){
			Application.LoadLevel("MenuPrincipal");
		}
	}
}
