using UnityEngine;

/// <summary>
/// Shield thrown by the patrolling enemy: alert, aim, fly out, fly back, then repeat or rest.
/// </summary>
public class Escudo : MonoBehaviour {
	AudioSource audio;
	public GameObject somVisao;
	public Transform tatu;
	public Transform inimigoPosicao;
	public IA_Escudeiro visao;
	public GameObject escudo;
	
	/// <summary>
	/// 0 is the idle start state before the first alert.
	/// </summary>
	public int estadoEscudo; //1-ALERTA 2-ATACAR 3-DANO 4-VOLTAR 
							 //-3 - NÃO RETORNAR - PAUSAR NA IDA PARA IA
	private float cronometro;
	public bool tatuSendoVisto;
	public Vector3 posicaoinicial;	
	// Use this for initialization
	void Start () {
		estadoEscudo = 0;	
		tatuSendoVisto = false;
		transform.LookAt(tatu);	
		audio = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {	
			// Muted when sound is off or the game is leaving through the loader.
			if(S_audio.audio==0 && CarregadorPular.jogoSaidaCarregador == false)
		{
			audio.mute = false;
		}
		else{
			audio.mute = true;
		}
		
		cronometro = cronometro + Time.deltaTime;
		
		//posicao da IA
		transform.position = inimigoPosicao.position;
		
		
		//quando avistado iniciar processo de ataque
		if(visao.TatuAvistado == true){
			Atacar();
		}
		
		// A resting shield (-3) resets to idle as soon as the hero is back in range.
		if(tatuSendoVisto == true && estadoEscudo == -3)
		{
			estadoEscudo = 0;	
		}
	}
	
	/// <summary>
	/// Timed attack cycle driven by the timer: 0.5 to 1 s aim, 1 to 2.5 s fly out, 2.5 to 4 s fly
	/// back, over 4 s reset.
	/// </summary>
	void Atacar()
	{
		// A velocity is in units per second, so it takes no frame time: about 8.3, as at 60 fps.
		float velocidade = 500f / 60;
		//para funcionar novamente a IA depois que o tatu for ficar fora de visao
		if(estadoEscudo == -3)
		{
			estadoEscudo = 0;	
		}
		//ALERTA
		if(estadoEscudo == 0)
		{
			estadoEscudo++;
			// Starting the timer at 0.5 skips straight to the aiming window on the next frame.
			cronometro = 0.5f;
			Instantiate(somVisao,transform.position,transform.rotation);
		}
		//MIRA NO TATU
		else if(cronometro > 0.5 && cronometro < 1){
			transform.LookAt(tatu);
			estadoEscudo = 2;
		}
		//VAI PARA O TATU
		else if (cronometro > 1 && cronometro < 2.5f){
			//IA - 3 ATACA - VAI
			estadoEscudo = 3;	
			escudo.gameObject.rigidbody.velocity = transform.forward * velocidade;
		}
		//RETORNA
		else if (cronometro > 2.5f && cronometro < 4)
		{
			//IA - RETORNA - 4
			estadoEscudo = 4;
			escudo.gameObject.rigidbody.velocity = -transform.forward * velocidade;
		}
		else if (cronometro > 4){
			Instantiate(somVisao,transform.position,transform.rotation);
			escudo.gameObject.rigidbody.velocity = new Vector3(0,0,0);
			// After a full cycle the shield goes back to aiming, or to resting if the hero has
			// moved out of range.
			estadoEscudo = 2;
			// Restarting at 0.5 repeats the cycle without another alert.
			cronometro = 0.5f;
			transform.position = posicaoinicial;
			if(tatuSendoVisto == false){
				estadoEscudo = -3;
			}
		}
	}
}
