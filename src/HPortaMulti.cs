/*
 * After portaMaberta is set, slides along local z at 4 units per second until its world x passes
 * start plus 3, sending its position to HUD_setaportaab on each moving frame.
 */
using UnityEngine;

public class HPortaMulti : MonoBehaviour {
	public static bool portaMaberta;
	public float velocidade;
	
	/// <summary>
	/// Static, so all instances share it, and the last Start to run sets it.
	/// </summary>
	public static Vector3 posicaoinicial;
	// Use this for initialization
	void Start () {
		posicaoinicial = transform.position;	
	}
	
	// Update is called once per frame
	void Update () {
		velocidade = (4f)*Time.deltaTime;
		if(portaMaberta)
		{
			if(transform.position.x < posicaoinicial.x + 3)
			{
				HUD_setaportaab.novoProcessoSeta = true;
				HUD_setaportaab.posicaoPorta = transform.position;
				transform.Translate(0,0,velocidade);
			}
		}
	}
}
