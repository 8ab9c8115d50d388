/*
 * Shows a full-screen tutorial overlay whose image depends on the language and on elapsed time.
 * Its clock stops at 4 seconds until bt_Centro.energiaacumular turns true. Then it shows two more
 * frames and destroys itself about 8 seconds later.
 */
using UnityEngine;

public class Ins_1 : MonoBehaviour {
	
	public Texture2D imagem;
	public Texture2D imagemport;
	public Texture2D img2;
	public Texture2D img3;
	public Texture2D img4;
	public Texture2D img5;
	public Texture2D img6;
	
	public Texture2D imageming;
	public Texture2D img2ing;
	public Texture2D img3ing;
	public Texture2D img4ing;
	public Texture2D img5ing;
	public Texture2D img6ing;

	
	
	/// <summary>
	/// tempo picks the image; tempo2 counts time after the energy flag is first seen, and
	/// ativartempo2 starts it.
	/// </summary>
	public float tempo;
	public float tempo2;
	public bool ativartempo2 = false;
	
	// Update is called once per frame
	void Update () {
		
		// This is rebuilt every frame; for example, 800x480 gives (-400, -240, 800, 480), which
		// covers the screen around the object's anchor.
		guiTexture.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
		
		// tempo2 stops near 10; it is only compared against 8.
		if (ativartempo2 == true && tempo2 < 10)
        {
            tempo2 += 1 * Time.deltaTime;
        }
		// tempo stops growing on the first frame it reaches 4, holding it just above 4 until the
		// energy flag has been seen.
		if(tempo < 4 ||tempo > 6 || ativartempo2){
			tempo += 1 * Time.deltaTime;
			}
		
		// The texture is assigned before this frame's choice is made, so the image on screen lags
		// the selection by one frame.
		guiTexture.texture = imagem;

		// This is the fallback image, used before the energy flag once tempo reaches 4, and again
		// after tempo passes 6.
		if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
        {
            imagem = imagemport;
        }
        else
        {
            imagem = imageming;
        }
		
		if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
        {
			if(tempo < 1){
				imagem = img2;	
			}
			else if(tempo < 2){
				imagem = img3;	
			}
			else if(tempo < 4){
				imagem = img4;	
			}
        }
        else
        {
			if(tempo < 1){
				imagem = img2ing;	
			}
			else if(tempo < 2){
				imagem = img3ing;	
			}
			else if(tempo < 4){
				imagem = img4ing;	
			}
        }
			
			if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
        {
			// ativartempo2 stays true once set, so tempo resumes from about 4: it shows img5 from
			// 4 to 5 and img6 from 5 to 6.
			if(bt_Centro.energiaacumular == true){
				ativartempo2 = true;
				if(tempo > 4 && tempo < 5){
					imagem = img5;	
				}
				else if(tempo > 5 && tempo < 6){
					imagem = img6;	
				}	
				
				// Removal is checked only while the energy flag is true.
				if (tempo2 > 8)
	            {
	                Destroy(this.gameObject);
	            }
        }
        }
        else
        {
			if(bt_Centro.energiaacumular == true){
				ativartempo2 = true;
				if(tempo > 4 && tempo < 5){
					imagem = img5ing;	
				}
				else if(tempo > 5 && tempo < 6){
					imagem = img6ing;	
				}	
				
				if (tempo2 > 8)
	            {
	                Destroy(this.gameObject);
	            }
        }
        }


	}
}
