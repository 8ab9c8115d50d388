using UnityEngine;

/// <summary>
/// Enemy that patrols between two limit markers and turns to face the hero once spotted.
/// </summary>
public class IA_Escudeiro : MonoBehaviour {
	
	
	/// <summary>
	/// 0 means the turn has been applied and the enemy keeps walking along its facing.
	/// </summary>
	private int direcao; //1-esquerda 2-direita 
	private Rigidbody corpo;
	private float velocidade;
	public GameObject limiteD;
	public GameObject limiteE;
	
	private Quaternion posicaoE;
	private Quaternion posicaoD;
	
	public static int Estado;
	public bool TatuAvistado;
	public GameObject tatu;
	
	public Escudo escudo;
	
	
	// Use this for initialization
	void Start () {
		TatuAvistado = false;
		direcao = 1;
		corpo = GetComponent<Rigidbody>();
		posicaoE = transform.rotation;
		// The right-facing pose is a fixed euler rotation, not taken from the scene.
		posicaoD.eulerAngles = new Vector3(0,180,180);
		Estado = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// A resting shield makes the enemy forget the hero and resume patrolling.
		if(escudo.estadoEscudo == -3)
		{
			TatuAvistado = false;	
		}
		
		if (!TatuAvistado)
		{
			Patrulhar();
		}
		else if(escudo.estadoEscudo != 2)
		{
			Seguir();	
		}
	}
	
	void Patrulhar()
	{
		// A velocity is in units per second, so it takes no frame time: the speed of 60 fps.
		velocidade = 50f / 60;
		// Velocity follows the enemy's own right axis, so rotating it reverses the walk.
		corpo.velocity = transform.right * velocidade;
		
		if(direcao == 1)
		{
			transform.rotation = posicaoE;
			direcao = 0;
		}
		else if(direcao == 2)
		{
			transform.rotation = posicaoD;
			direcao = 0;
		}
	}
	
	void Seguir()
	{
		velocidade = 50f / 60;
		float menosdif;
		menosdif = tatu.transform.position.x-transform.position.x;
		
		// Walking only continues when no turn is pending.
		if(direcao == 0)
		{
			corpo.velocity = transform.right * velocidade;
		}
		
		// Faces whichever side the hero is on along x.
		if(menosdif < 0)
		{
			transform.rotation = posicaoE;
		}
		else{
			transform.rotation = posicaoD;
		}
	}
	
	void OnTriggerEnter(Collider colisao)
	{
		if(colisao.collider.gameObject == limiteD)
		{
			direcao = 1;
		}
		else if(colisao.collider.gameObject == limiteE)
		{
			direcao = 2;
		}
		else if (colisao.collider.gameObject.tag == "EscudoPacifico")
		{
			// Heading left is a pending left turn, or no turn pending while facing left.
			if(direcao == 1 || (direcao == 0 && transform.rotation == posicaoE))
			{
				direcao = 2;	
			}
			else
			{
				direcao = 1;	
			}
		}
	}
	
}
