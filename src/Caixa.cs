/*
 * When a "Tatu"-tagged collider enters the trigger, spawns the item and three fragment prefabs at
 * the box, each with its prefab's own rotation, then destroys the box.
 */
using UnityEngine;

public class Caixa : MonoBehaviour {

	public GameObject item;
	public GameObject fragmento;
	public GameObject fragmento2;
	public GameObject fragmento3;

	void OnTriggerEnter(Collider collision)
	{
		if(collision.gameObject.tag == "Tatu")
		{
			Instantiate(item, transform.position, item.transform.rotation);
			Instantiate(fragmento, transform.position, fragmento.transform.rotation);
			Instantiate(fragmento2, transform.position, fragmento2.transform.rotation);
			Instantiate(fragmento3, transform.position, fragmento3.transform.rotation);
			Destroy(gameObject);
		}
	}
}
