using UnityEngine;

/// <summary>
/// Keeps the camera 9 units behind the player with its start rotation fixed.
/// </summary>
public class cameraJogador : MonoBehaviour {

	public Quaternion rotacao;
	public static Vector3 posicaocamera;
	public Transform tatu;
	// Use this for initialization
	void Start () {
		rotacao = transform.rotation;
		
	}
	
	// Update is called once per frame
	void Update () {
		posicaocamera = new Vector3 (tatu.transform.position.x,tatu.transform.position.y,tatu.transform.position.z-9); 
		transform.rotation = rotacao;
		transform.position = posicaocamera;
	}
}
