/*
 * Captures the screen width and height in pixels at start; nothing else runs after that.
 */
using UnityEngine;

public class Impulso_Dinamico : MonoBehaviour {
	public static float impulsoX;
	public static float impulsoY;
	public float tamanhoTelaX;
	public float tamanhoTelaY;
	
	// Use this for initialization
	void Start () {
		tamanhoTelaX = Screen.width;
		tamanhoTelaY = Screen.height;
	}
}
