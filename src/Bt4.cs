using UnityEngine;

/// <summary>
/// Last floor button; unlike the others it never rises once pressed.
/// </summary>
public class Bt4 : MonoBehaviour {
	
	public Vector3 posicao;
	public Vector3 posicaoinicial;
	public float velocidade;
	
	// Use this for initialization
	void Start () {
		// The pressed position is exactly 1 unit below the start.
		posicao = transform.position + new Vector3(0,-1,0);
		posicaoinicial = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = (2.0f) * Time.deltaTime;
		
		if(Colisor4.btquartodes == true)
		{
			if(transform.position.y > posicao.y)
			{
				transform.Translate(0,-velocidade,0);
			}
		}		
	}
}
