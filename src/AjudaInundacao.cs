using UnityEngine;

/// <summary>
/// Forces the continue flag from 0 to 1 every frame this object exists.
/// </summary>
public class AjudaInundacao : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if(S_Continuar.continuar == 0)
		{
			S_Continuar.continuar = 1;
		}
	}
}
