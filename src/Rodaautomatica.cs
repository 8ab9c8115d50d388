using UnityEngine;

/// <summary>
/// Spins around y at 30 degrees per second.
/// </summary>
public class Rodaautomatica : MonoBehaviour {
	
	public float velocidade;
	// Update is called once per frame
	void Update () {
		velocidade = (30f) * Time.deltaTime;
		transform.Rotate(0,-velocidade,0);	
	}
}
