/*
 * Drifts the camera while the player aims. When bt_Centro.energiaacumular is set, the cursor's
 * offset from the Tatu picks a horizontal and a vertical drift, each limited to a band around the
 * Tatu. Otherwise the camera slides back to sit over the Tatu at z -4.
 */
using UnityEngine;

public class ControleCamera: MonoBehaviour {
	public Transform Cursor;
	public Transform Tatu;
	private float distanciaTatuCursorX;
	private float distanciaTatuCursorY;
	private Vector3 posicaoD;
	private Vector3 posicaoE;
	private Vector3 posicaoCamera;
	/// <summary>
	/// 1 means idle, 2 drift left and 3 drift right; starting at 1 means no horizontal drift until
	/// the cursor crosses a threshold.
	/// </summary>
	private int EstadoCamera;
	private int EstadoCameraY;
	private float velocidade;
	
	void Start(){
		EstadoCamera = 1;
		EstadoCameraY = 1;
	}
	
	void Update ()
	{
		
		distanciaTatuCursorX = Cursor.transform.position.x - Tatu.transform.position.x;
		distanciaTatuCursorY = Cursor.transform.position.y - Tatu.transform.position.y;
		
		
		posicaoD = new Vector3 (Tatu.position.x +4 , Tatu.position.y +2 ,-4);
		posicaoE = new Vector3 (Tatu.position.x -4 , Tatu.position.y+2 ,-4);
		posicaoCamera = posicaoD;
		
		if(bt_Centro.energiaacumular == true){
			// A cursor more than 3 units left of the Tatu picks left and more than 5 units right
			// picks right; in between, the last choice stays.
			if(distanciaTatuCursorX < -3){
				EstadoCamera = 2;
				
			}else if(distanciaTatuCursorX > 5){
				EstadoCamera = 3;	
			}
			// More than 1 unit below picks down and anything else picks up, so vertical drift
			// never idles while aiming.
			if(distanciaTatuCursorY < -1){
				EstadoCameraY = 3;
				
			}else{
				EstadoCameraY = 2;	
			}			
			if(EstadoCamera == 2){
				MoverParaEsquerda();
			}else if(EstadoCamera == 3){
				MoverParaDireita();
			}
			
			if(EstadoCameraY == 3){
				MoverParaBaixo();
			}else if(EstadoCameraY == 2){
				MoverParaCima();
			}		
		}else{
			IrparaCentro();	
		}
	}
	
	private void IrparaCentro(){
			// 20 units per second; MoveTowards stops exactly on the target without overshooting.
			velocidade = 20*Time.deltaTime;
			Vector3 posicaoC = new Vector3 (Tatu.position.x , Tatu.position.y ,-4);		
			transform.position = Vector3.MoveTowards(transform.position , posicaoC, velocidade);
		
	}
	void MoverParaBaixo(){
		float distanciaY;				
		// Moves at 10 units per second along the camera's local y until the camera is 2 units
		// below the Tatu.
		distanciaY=  Tatu.position.y - (transform.position.y);			
		if(distanciaY < 2){
			velocidade = 10*Time.deltaTime;
			transform.Translate(0,-velocidade,0);
		}
	}
	void MoverParaCima(){
		float distanciaY;				
		distanciaY=  Tatu.position.y - (transform.position.y);			
		// Keeps rising until the camera is 2 units above the Tatu.
		if(distanciaY > -2){
			velocidade = 10*Time.deltaTime;
			transform.Translate(0,velocidade,0);
		}
	}
	void MoverParaDireita(){
		float distanciaX;
		distanciaX =  Tatu.position.x - (transform.position.x);			
		// Keeps moving until the camera is 5 units right of the Tatu; MoverParaEsquerda mirrors
		// this to 5 units left.
		if(distanciaX > -5){
			velocidade = 10*Time.deltaTime;
			transform.Translate(velocidade , 0,0);
		}
	}
	void MoverParaEsquerda(){
		float distanciaX;		
		distanciaX =  Tatu.position.x - (transform.position.x);			
		print (distanciaX);
		if(distanciaX < 5){
			velocidade = 10*Time.deltaTime;
			transform.Translate(-velocidade,0,0);
		}
	}
}
