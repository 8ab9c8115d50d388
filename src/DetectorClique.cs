/*
 * A mouse press on this object's collider starts aiming by setting bt_Centro.energiaacumular.
 */
using UnityEngine;

public class DetectorClique : MonoBehaviour {
	
	void OnMouseDown(){
		bt_Centro.energiaacumular = true;
	}
}
