/*
 * Handles trigger contacts of the object it sits on. Acai pickups and Espinho hits are counted
 * into shared statics, and a clip is chosen by the other object's tag and played on the single
 * AudioSource. Sounds play only while S_audio.audio is 0 and CarregadorPular.jogoSaidaCarregador
 * is false. Every tag sound except Agua is also held back once EstadoJogo.fimdejogoAgua is set.
 * The Agua sound plays once, then stays silent until Reiniciador sets tocarAgua back to true.
 */
using UnityEngine;
public class Colisoes : MonoBehaviour {

	//  sortiador de sons random  ///
	public AudioClip somTerra;
	public AudioClip somTerra2;
	/// <summary>
	/// Random value from 0 to 100; below 50 picks somTerra, so the two ground sounds are about
	/// equally likely.
	/// </summary>
	public float sorte;
	/// sons de colisao    ///

	public AudioClip somAgua;
	public AudioClip somEspinho;
	public AudioClip somMadeira;
	public AudioClip somRocha;
	public AudioClip somItem;
	public AudioClip somPedraQueCai;
	public AudioClip somPedraEspinho;
	public AudioClip somOuro;
	public AudioClip somBotao;
	public AudioClip somPedrinha;
	public AudioClip somPorta;
	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads until it is
	/// reset.
	/// </summary>
	public static bool tocarAgua = true;
	private void OnTriggerEnter(Collider collision){
			
		// Pickups and spike hits are counted even when muted, so the counts must stay before the audio
		// check.
		if (collision.gameObject.tag == "Acai") {
			S_QAcai.acai++;
			Configuracoes.qDeAcai +=1;
			if(S_audio.audio == 0){
			// Each Play reassigns the one source's clip, so a new contact cuts off whatever was
			// playing.
			audio.clip = somItem;
			audio.Play ();
			}		
		}
		if (collision.gameObject.tag == "Espinho" && EstadoJogo.fimdejogoAgua == false) {
			// Spike hits add to energia only until the water game-over flag is set.
			Configuracoes.energia += 1;
		}
		if (S_audio.audio == 0){
			if(CarregadorPular.jogoSaidaCarregador==false){
		if (collision.gameObject.tag == "Agua") {
			if(tocarAgua == true){
				audio.clip = somAgua;
			audio.Play ();
				tocarAgua = false;
			}
		}
		if (EstadoJogo.fimdejogoAgua == false) {
			if (collision.gameObject.tag == "Terra") {						
				sorte = Random.value * 100;	
				if(sorte < 50){
						audio.clip = somTerra;
						audio.Play ();
				}else{
						audio.clip = somTerra2;
						audio.Play ();
				}
			}
			if (collision.gameObject.tag == "Espinho") {		
					audio.clip = somEspinho;
					audio.Play ();					
			}
			if (collision.gameObject.tag == "Madeira") {									
					audio.clip = somMadeira;
					audio.Play ();			
			}
			if (collision.gameObject.tag == "Rocha") {									
					audio.clip = somRocha;
					audio.Play ();			
			}
			if (collision.gameObject.tag == "PedraQueCai") {									
					audio.clip = somPedraQueCai;
					audio.Play ();			
			}
			if (collision.gameObject.tag == "PedraEspinho") {									
					audio.clip = somPedraEspinho;
					audio.Play ();			
			}
			
			if (collision.gameObject.tag == "Ouro") {									
					audio.clip = somOuro;
					audio.Play ();			
			}
			if (collision.gameObject.tag == "Botao") {									
					audio.clip = somBotao;
					audio.Play ();			
			}
			if (collision.gameObject.tag == "Pedrinha") {									
					audio.clip = somPedrinha;
					audio.Play ();			
			}
			if (collision.gameObject.tag == "Porta") {									
					audio.clip = somPorta;
					audio.Play ();			
			}
		}	
			}		
		}
	}
}
