using UnityEngine;

/// <summary>
/// Attaches to an object but has no behaviour of its own.
/// </summary>
public class Audio_Inimigo : MonoBehaviour {


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
