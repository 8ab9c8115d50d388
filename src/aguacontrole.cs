using UnityEngine;

/// <summary>
/// Removes itself after one second.
/// </summary>
public class aguacontrole : MonoBehaviour {
	public float tempo;
	
	// Update is called once per frame
	void Update () {
		tempo = tempo+1*Time.deltaTime;
		if(tempo > 1)
		{
			Destroy(gameObject);	
		}
	}
}
