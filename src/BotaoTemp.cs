/*
 * Sinks the button one unit while PortaTemp.btapertado is set and raises it back otherwise, at 2
 * units per second.
 */
using UnityEngine;

public class BotaoTemp : MonoBehaviour {
	public Vector3 posisaoinicial;

	public Vector3 posicao;
	
	public float tempo;
	public float velocidade;

	// Use this for initialization
	void Start () {
		posisaoinicial = transform.position;
		posicao= transform.position + new Vector3(0,-1,0);
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = 2*Time.deltaTime;
		if (PortaTemp.btapertado == true){
			Vector3 posicaoAtual = transform.position ;
			// It stops only after passing the lower target, so it can overshoot by one frame's
			// step.
			if(posicaoAtual.y>posicao.y){				
				transform.Translate(0,-velocidade, 0);
			}
		}else{
			if (transform.position.y < posisaoinicial.y){
				transform.Translate(0,velocidade,0);
			}else{
				// Snaps exactly to the start once it reaches or passes it.
				transform.position = posisaoinicial;
			}
		}
		
	}
}
