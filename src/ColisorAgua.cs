using UnityEngine;

/// <summary>
/// Snaps to the target's position every frame, so it carries no motion of its own.
/// </summary>
public class ColisorAgua : MonoBehaviour {
	public GameObject seguir;
	
	// Update is called once per frame
	void Update () {
		transform.position = seguir.transform.position;
	}
}
