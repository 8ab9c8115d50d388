/*
 * When a collider tagged Tatu enters this trigger, it spawns the instruction prefab and destroys
 * this trigger, so the instruction appears only once.
 */
using UnityEngine;

public class Ativ_Ins1 : MonoBehaviour {

	public GameObject instrucao;

	void OnTriggerEnter(Collider collision)
    {

        if (collision.gameObject.tag == "Tatu")
        {
			Instantiate(instrucao);
					
			Destroy(this.gameObject);
        }
    }

}
