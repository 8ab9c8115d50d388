using UnityEngine;

/// <summary>
/// Moves the object left at one unit per second, independent of frame rate.
/// </summary>
public class nuvens : MonoBehaviour {

	public float veloc;

	// Update is called once per frame
	void Update () 
	{

		
		veloc = 1 * Time.deltaTime;
		transform.Translate(-veloc,0,0);
	}
}
