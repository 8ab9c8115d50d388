/*
 * While esperandotempo is set, the timed door opens along its local z at 2 units per second, up to
 * 3 units of world y. After 9 seconds it clears both button flags, so it returns to its start.
 */
using UnityEngine;

public class PortaTemp : MonoBehaviour {
	public Vector3 posicaoinicial;
	public float velocidade;
	public static bool btapertado = false;
	public static bool esperandotempo = false;
	public float tempo;

	// Use this for initialization
	void Start () {
		posicaoinicial= transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = 2*Time.deltaTime;
		if (esperandotempo == true) {
			tempo+= (1*Time.deltaTime);
			// Clearing btapertado also lets BotaoTemp rise again, and the timer restarts from zero
			// on the next press.
			if(tempo >9){
				esperandotempo= false;
				btapertado = false;
				tempo = 0;
			}
			Vector3 posicaoAtual = transform.position ;
			if(posicaoAtual.y< posicaoinicial.y+3){
				transform.Translate(0,0, velocidade);
			}
		}
		else{
			if (transform.position.y > posicaoinicial.y){
				transform.Translate(0,0,-velocidade);
			}else{
			transform.position = posicaoinicial;
			}
		}
	}
}
