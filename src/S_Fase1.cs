using UnityEngine;

/// <summary>
/// Both methods are empty, so attaching this component has no effect.
/// </summary>
public class S_Fase1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
