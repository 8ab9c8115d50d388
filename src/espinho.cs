/*
 * When the Tatu collides with it, spawns three fragments at its own position and rotation, then
 * destroys itself.
 */
using UnityEngine;

public class espinho : MonoBehaviour {
	public GameObject frag1;
	public GameObject frag2;
	public GameObject frag3;
	
	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag=="Tatu")
		{
			Instantiate(frag1, transform.position, transform.rotation);
			Instantiate(frag2, transform.position, transform.rotation);
			Instantiate(frag3, transform.position, transform.rotation);
			Destroy(gameObject);
		}
	}
}
