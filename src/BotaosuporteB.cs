using UnityEngine;

/// <summary>
/// Visual for button B, sinking 1 unit once door B opens; it never rises again.
/// </summary>
public class BotaosuporteB : MonoBehaviour {
	
	public Vector3 posicao;
	public float velocidade;
	
	// Use this for initialization
	void Start () {
		// The pressed position is exactly 1 unit below the start.
		posicao = transform.position + new Vector3(0,-1,0);
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = (2.0f) * Time.deltaTime;
		
		if(PortaHorizontalB.portaHaberta == true)
		{
			if(transform.position.y > posicao.y)
			{
				transform.Translate(0,-velocidade,0);
			}
		}		
	}
}
