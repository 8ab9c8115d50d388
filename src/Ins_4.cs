/*
 * Shows a full-screen instruction texture chosen by language, then removes it on the first frame
 * PortaTemp.btapertado is true.
 */
using UnityEngine;

public class Ins_4 : MonoBehaviour {

	public Texture2D port;
	public Texture2D ing;
	
	// Use this for initialization
	void Start () {
		if(S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
        {
			guiTexture.texture = port;
			
        }
        else if (S_idioma.linguagem == (int) IDIOMA.INGLES)
        {
			guiTexture.texture = ing;
		}
        
		guiTexture.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(PortaTemp.btapertado == true)
		{
			Destroy(this.gameObject);	
		}
	}
}
