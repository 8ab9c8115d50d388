/*
 * Spawns a new instruction every time a collider tagged Espinho enters this trigger; the trigger
 * itself remains.
 */
using UnityEngine;

public class Ins_Inimigo : MonoBehaviour {

	public GameObject instrucao;

	void OnTriggerEnter(Collider collision)
    {

        if (collision.gameObject.tag == "Espinho")
        {
			Instantiate(instrucao);
        }
    }

}
