using UnityEngine;

/// <summary>
/// Places the cursor at the mouse in world space on the player's z plane and drops Alvo there on
/// release.
/// </summary>
public class Cursor3D : MonoBehaviour {
	public GameObject Alvo;
	public GameObject Tatu;

	// Update is called once per frame
	void Update () {
		Vector3 mouse;
		Vector3 mouseFormatoMundo;
		// The z passed here is the distance from the camera used by ScreenToWorldPoint: from the
		// camera to the cursor's plane, which is the player's.
		mouse = new Vector3(Input.mousePosition.x ,Input.mousePosition.y ,transform.position.z - Camera.main.transform.position.z);
		mouseFormatoMundo = Camera.main.ScreenToWorldPoint(mouse);
		
		transform.position = new Vector3(mouseFormatoMundo.x , mouseFormatoMundo.y , Tatu.transform.position.z);
		if (Input.GetMouseButtonUp (0)) {
			Alvo.transform.position = transform.position;
		}			
		
	}
}
