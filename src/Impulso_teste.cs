using UnityEngine;

/// <summary>
/// Launch states: 1 launches, 2 resets the target, 3 restores gravity, 4 stops a weak launch.
/// </summary>
public class Impulso_teste : MonoBehaviour {

	public Transform target;
	Rigidbody rb;
	public static int mover;
	private float velocidade;
	
	// Use this for initialization
	void Start ()
	{
		mover =0;
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update ()
	{		
		// Fixed at 15 units per second, the speed of 60 fps, regardless of aim length.
		velocidade = 900f / 60;
		if (mover == 1) 
		{
			if (Seta2.forcaImpulso < 1){
				// A weak aim keeps state 4, which zeroes the velocity below before the launch moves.
				mover = 4;
			} 
			Vector3 dir = target.position - transform.position;
			Quaternion newRotation = Quaternion.LookRotation(dir);
			transform.rotation = newRotation;
			rb.velocity = transform.forward*velocidade;
			rb.useGravity =false;
			if (mover == 1) {
				mover = 2;
			}
		}else if(mover == 2){
			target.transform.position = new Vector3 (0,0,0);
			mover = 3;
		}
		
		if (mover == 3) {
			rb.useGravity = true;
			mover = 0;
		}
		if (mover == 4) {
			rb.velocity = new Vector3(0f,0f,0f);
			mover = 3;
		}
		
	}
	
	void OnCollisionEnter(Collision colisao)
	{
		if(colisao.gameObject.tag=="Parede")
		{
			mover = 2;
		}
	}
	void OnTriggerEnter (Collider colisao)
	{
		  if(colisao.gameObject.tag == "BarreiraMovimento")
		  {
		  	mover=2;
		  }
	}
}
