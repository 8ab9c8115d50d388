/*
 * Each frame, uses the port texture when S_idioma.linguagem is PORTUGUES and ingl for every other
 * value.
 */
using UnityEngine;

public class fundodicafrutas : MonoBehaviour {
    public Texture2D port;
    public Texture2D ingl;
	// Update is called once per frame
	void Update () {
    if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
            guiTexture.texture = port;
    }  else {
            guiTexture.texture = ingl;
    }
	}
}
