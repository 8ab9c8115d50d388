/*
 * Grows the object by 0.1 on x and y about every 0.05 seconds, then destroys it after one second,
 * roughly 20 steps.
 */
using UnityEngine;

public class Anel : MonoBehaviour {
	public float tempo;
	public float tempoCrescimento;
	
	// Update is called once per frame
	void Update () {
		tempo+= (1*Time.deltaTime);
		tempoCrescimento+= (1*Time.deltaTime);
		if(tempoCrescimento > 0.05f){
			transform.localScale += new Vector3(0.1f,0.1f,0);
			tempoCrescimento = 0;
		}
		if(tempo > 1){
			Destroy(this.gameObject);
		}
	}
}
