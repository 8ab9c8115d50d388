/*
 * Every frame, picks this object's GUI texture by the current language setting.
 */
using UnityEngine;

public class Sobre : MonoBehaviour {
	
	public Texture2D sobreportugues;
	public Texture2D sobreingles;
	
	void Update () {
		
		if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
			guiTexture.texture = sobreportugues;
		}else{
			// Any language other than Portuguese shows the English image.
			guiTexture.texture = sobreingles;
		}
	}
}
