/*
 * Shows a full-screen, two-phase animation that follows bt_Centro.energiaacumular. While the flag
 * is false, tempoA steps tp2, tp3 and tp4. While it is true, tempoB steps tp5 and tp6 and marks
 * destruise. When the flag goes false again, the image freezes and the object is destroyed 2
 * seconds later.
 */
using UnityEngine;

public class ins_5 : MonoBehaviour {

	public bool destruise = false;
	public bool destruiseB = false;
	public Texture2D tp1;
	public Texture2D tp2;
	public Texture2D tp3;
	public Texture2D tp4;
	public Texture2D tp5;
	public Texture2D tp6;
	
	public Texture2D tport1;
	public Texture2D tport2;
	public Texture2D tport3;
	public Texture2D tport4;
	public Texture2D tport5;
	public Texture2D tport6;
	
	public float tempoA;
	public float tempoB;
	
	public float timerdestruir;
	
	// Use this for initialization
	void Start () {
		
		guiTexture.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
	}
	
	// Update is called once per frame
	void Update () {
		
		// The tp fields are overwritten with the tport ones every frame, so values set for tp1–tp6
		// in the inspector are not used.
		tp1 = tport1;
		 tp2 = tport2;
		 tp3 = tport3;
		 tp4 = tport4;
		 tp5 = tport5;
		 tp6 = tport6;
		
		
		// This runs before destruiseB is set below, so the countdown starts on the frame after the
		// flag is released.
		if(destruise == true && destruiseB == true){
			timerdestruir += 1f * Time.deltaTime;
			if(timerdestruir > 2){
			Destroy(this.gameObject);
				
			}
		}
		
		
		
		// For example, if the flag is held for 1.5 s, tp5 shows and then tp6; on release the last
		// image stays until timerdestruir passes 2.
		if(bt_Centro.energiaacumular == false){
			if(destruise == true){
				
				destruiseB = true;
				
				
			}
			if(destruiseB == false){
		tempoB = 0;
		tempoA += 1f * Time.deltaTime;
		if(tempoA < 1){
			guiTexture.texture = tp2;	
		}
		else if(tempoA < 2){
			guiTexture.texture = tp3;	
		}
		else if(tempoA < 3){
			guiTexture.texture = tp4;	
		}
			}
		}
		else{
			// Each phase resets the other phase's timer, so pressing again restarts tp5 from zero.
			tempoA = 0;
			tempoB += 1f * Time.deltaTime;
		if(tempoB < 1){
			guiTexture.texture = tp5;	
		}
		else if(tempoB < 2){
			guiTexture.texture = tp6;	
		}
			destruise = true;
		}
	
		
	}
}
