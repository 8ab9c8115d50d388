/*
 * Sits on the Tatu and faces the cursor, but its yaw is snapped to 90 or 270 and its roll cleared,
 * giving only two facings.
 */
using UnityEngine;

public class Bussola : MonoBehaviour {
	public GameObject cursor;
	public GameObject Tatu;

	void Update () {
		transform.position = Tatu.transform.position ;
	   transform.LookAt(cursor.transform.position);    	
		Vector3 angulosAtuais = transform.rotation.eulerAngles;
		
		if(transform.rotation.eulerAngles.y>268){
			angulosAtuais.y = 270;
		}else{
			angulosAtuais.y = 90;	
		}
		angulosAtuais.z = 0;
		transform.rotation = Quaternion.Euler(angulosAtuais);
	}
	
}
