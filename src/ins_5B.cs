/*
 * Each frame it marks Configuracoes.FaseEspecialON. While CarregadorPular.jogoSaidaCarregador is
 * false, it shows a full-screen texture in the current language and destroys itself after 2 s of
 * that time.
 */
using UnityEngine;

public class ins_5B : MonoBehaviour {
	public float tempo;
	public Texture2D imgPort;
	public Texture2D imgIngl;

	// Use this for initialization
	void Start () {
		
		guiTexture.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
	}
	
	// Update is called once per frame
	void Update () {
		Configuracoes.FaseEspecialON = true;
        // While the flag is true, the timer pauses and the texture is not updated.
        if (CarregadorPular.jogoSaidaCarregador == false)
        {
        	if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
        	{

				guiTexture.texture = imgPort;
				
        	}
        	else
        	{
				guiTexture.texture = imgIngl;
			}
	        tempo += 1 * Time.deltaTime;
    	
	        if (tempo > 2)
	        {
	            Destroy(this.gameObject);
	        }
		}
	}
}
