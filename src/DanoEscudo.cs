using UnityEngine;

/// <summary>
/// The shield hurts only while it is in the attacking state (3); in every other state it is
/// harmless.
/// </summary>
public class DanoEscudo : MonoBehaviour {
	public Escudo estadoEscudo;
	
	// Update is called once per frame
	void Update () {
		if(estadoEscudo.estadoEscudo == 3)
		{
			gameObject.tag = "Espinho";	
		}
		else{
			gameObject.tag = ("EscudoPacifico");
		}
	}
}
