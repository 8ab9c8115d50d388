using UnityEngine;

/// <summary>
/// Follows the player in x and y at a fixed depth of -4.
/// </summary>
public class Comportamento_Camera : MonoBehaviour{
	
	//variaveis publicas para fazer os ajustes da câmera 
	public GameObject Tatu;
	
	// Update is called once per frame
	void Update (){
		transform.position = new Vector3 (Tatu.transform.position.x, Tatu.transform.position.y, -4);
		
	}
	
	
}
