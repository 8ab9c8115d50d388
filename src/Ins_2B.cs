/*
 * At start, picks the Portuguese or English instruction texture and stretches this GUI texture
 * over the whole screen.
 */
using UnityEngine;

public class Ins_2B : MonoBehaviour {
	public Texture2D imging;
	public Texture2D imgport;
	
	// Use this for initialization
	void Start () {
		

		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
        {

			guiTexture.texture = imgport;
			
        }
        else if (S_idioma.linguagem == (int) IDIOMA.INGLES)
        {
			guiTexture.texture = imging;
		}
        
		guiTexture.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
	}
}
