/*
 * Once at startup, sizes this GUI texture to a fifth of the screen width and a sixth of its
 * height, ending at its anchor point.
 */
using UnityEngine;

public class AcaiHudTamanhos : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// For example, a 1000x600 screen gives (300, 200, 200, 100).
		guiTexture.pixelInset = new Rect(Screen.width / 2 - Screen.width/5,Screen.height / 2  - Screen.height/6,Screen.width/5,Screen.height/6);
	}

}
