using UnityEngine;

/// <summary>
/// Removes this fruit once saved progress is past the level being played.
/// </summary>
public class ControladorDeAcai : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		if(Configuracoes.faseAtual < S_FaseAtual.faseAtual)
		{
			Destroy(gameObject);
		}
	}
}
