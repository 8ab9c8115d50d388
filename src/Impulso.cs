using UnityEngine;

/// <summary>
/// Maps the mouse to a range of -50 to 50 per axis; on a 1920-wide screen x 960 gives 0.
/// </summary>
public class Impulso : MonoBehaviour {
	public static float impulsoX;
	public static float impulsoY;
	public float tamanhoTelaX;
	public float tamanhoTelaY;
	
	// Use this for initialization
	void Start () {
		// Screen size is read once at start, so a later resize skews the mapping.
		tamanhoTelaX = Screen.width;
		tamanhoTelaY = Screen.height;
	}
	
	// Update is called once per frame
	void Update () {
		impulsoX = (Input.mousePosition.x * 100) / tamanhoTelaX - 50;
		impulsoY = (Input.mousePosition.y * 100) / tamanhoTelaY - 50;
	}
}
