/*
 * On start, makes the attached GUITexture a square of screen height, left of center.
 */
using UnityEngine;

public class tamanho : MonoBehaviour {

	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width/3+Screen.width/10,-Screen.height/2,Screen.height,Screen.height);

	}

}
