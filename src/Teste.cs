using UnityEngine;

/// <summary>
/// Launches toward target with speed scaled by aim length; mover is set to 1 by bt_Centro on
/// release.
/// </summary>
public class teste : MonoBehaviour {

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
		// Any value over 10 becomes 20, so speed jumps rather than capping at 10.
		// A velocity is in units per second, so it takes no frame time: the speed of 60 fps.
		velocidade = Seta2.forcaImpulso * (150f / 60);
		
		if(velocidade>10){
			velocidade = 20;
		}
		print (velocidade);
		// Gravity is off during launch and comes back two frames later through states 2 and 3.
		if (mover == 1 && Seta2.forcaImpulso > 1 && EstadoJogo.jogoIniciando == false) 
		{
			Vector3 dir = target.position - transform.position;
			Quaternion newRotation = Quaternion.LookRotation(dir);
			transform.rotation = newRotation;
			rb.velocity = transform.forward*velocidade;
			rb.useGravity =false;
			mover = 2;
		}else if(mover == 2){
			target.transform.position = new Vector3 (0,0,0);
			mover = 3;
		}
		
		if (mover == 3) {
			rb.useGravity = true;
			mover = 0;
		}else if(mover == 1 && Seta2.forcaImpulso < 1 && EstadoJogo.jogoIniciando == false){
			rb.velocity = new Vector3(0f,0f,0f);
			rb.useGravity = true;
			mover = 0;
		}
		
	}
	
	/// <summary>
	/// Hitting a wall or barrier jumps to state 2 to end the flight.
	/// </summary>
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
