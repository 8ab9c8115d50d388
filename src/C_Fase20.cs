using UnityEngine;

public class C_Fase20 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Only Start is used, so this level stores no score and sets the value once.
		S_Fase20.chegarEmCasa = 2;
	}

}
