/*
 * Plays a timed intro slideshow on the renderer, driven by the static clock tempo that starts at 2
 * and grows with frame time. Each Update shows one texture chosen by the interval tempo falls in,
 * from quadro7 at 3 seconds to quadro29 until 20.5. Before 3 seconds it sets Musica.som to 3.
 * bt_pularAnima resets tempo to 2 when skipping, and texto reads it to know when to fill the
 * screen.
 */
using UnityEngine;

public class Intro : MonoBehaviour {
	
	public AudioClip somVirada;
	public AudioClip somTerrenoCendendo;
	public bool tocarsomterreno;
	/// <summary>
	/// Starting at 2 leaves one second, until 3, in the first branch before quadro7 appears.
	/// </summary>
	public static float tempo = 2;
	public Texture quadro7;
	public Texture quadro8;
	public Texture quadro9;
	public Texture quadro11;
	public Texture quadro12;
	public Texture quadro13;
	public Texture quadro14;
	public Texture quadro15;
	public Texture quadro16;
	public Texture quadro17;
	public Texture quadro18;
	public Texture quadro19;
	public Texture quadro20;
	public Texture quadro21;
	public Texture quadro22;
	public Texture quadro23;
	public Texture quadro24;
	public Texture quadro25;
	public Texture quadro26;
	public Texture quadro27;
	public Texture quadro28;
	public Texture quadro29;
	
	
	// Update is called once per frame
	void Update () 
	{
		// The flag is set every frame while tempo is between 12 and 12.5; this block handles it at
		// the top of the next frame, playing somTerrenoCendendo only if the source is idle.
		if(tocarsomterreno == true)
		{
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerrenoCendendo;
					audio.Play();
				}
			}
			
			// Cleared whether or not a clip started, so a busy source means that frame's attempt
			// is dropped.
			tocarsomterreno = false;
			
		}
		
		tempo += 1 * Time.deltaTime;
		
		// Branches test upper bounds in order; e.g. tempo 9 fails the first four tests and shows
		// quadro8.
		if (tempo < 3)
		{
			// Assigned on each frame until tempo reaches 3.
			Musica.som = 3;
		}
		else if(tempo < 5)
		{
			renderer.material.mainTexture = quadro7;
		}
		else if(tempo < 6)
		{
			renderer.material.mainTexture = quadro8;
		}
			
		else if(tempo < 8)
		{
			renderer.material.mainTexture = quadro9;
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somVirada;
					audio.Play();
				}
			}
		
		}
		else if(tempo < 10)
		{
			// quadro8 and quadro9 alternate from 5 to 12 seconds, with somVirada replayed whenever
			// it finishes between 6 and 12.
			renderer.material.mainTexture = quadro8;
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somVirada;
					audio.Play();
				}
			}
		}
		else if(tempo < 12)
		{
			renderer.material.mainTexture = quadro9;
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somVirada;
					audio.Play();
				}
			}
		}
		else if(tempo < 12.5f)
		{
			renderer.material.mainTexture = quadro11;
			tocarsomterreno = true;
		}
		else if(tempo < 13)
		{
			renderer.material.mainTexture = quadro12;
		}
		else if(tempo < 13.5f)
		{
			renderer.material.mainTexture = quadro13;
		}
		//Terro rachando parte 1
		else if(tempo < 14)
		{
			renderer.material.mainTexture = quadro14;
		}
		else if(tempo < 14.5f)
		{
			renderer.material.mainTexture = quadro15;
		}
		else if(tempo < 15)
		{
			renderer.material.mainTexture = quadro16;
		}
		else if(tempo < 15.5f)
		{
			renderer.material.mainTexture = quadro17;
		}
		else if(tempo < 16)
		{
			renderer.material.mainTexture = quadro18;
		}
		else if(tempo < 16.3f)
		{
			renderer.material.mainTexture = quadro19;
		}
		else if(tempo < 16.7f)
		{
			renderer.material.mainTexture = quadro20;
		}
		else if(tempo < 17)
		{
			renderer.material.mainTexture = quadro21;
		}
		else if(tempo < 17.3f)
		{
			renderer.material.mainTexture = quadro22;
		}
		else if(tempo < 17.7f)
		{
			renderer.material.mainTexture = quadro23;
		}
		else if(tempo < 18)
		{
			renderer.material.mainTexture = quadro24;
		}
		else if(tempo < 18.3f)
		{
			renderer.material.mainTexture = quadro25;
		}
		else if (tempo < 19)
		{
			renderer.material.mainTexture = quadro26;
		}
		else if(tempo < 19.5f)
		{
			renderer.material.mainTexture = quadro27;
		}
		else if(tempo < 20)
		{
			renderer.material.mainTexture = quadro28;
		}
		else if(tempo < 20.5f)
		{
			// Past 20.5 seconds no branch runs, so quadro29 remains shown.
			renderer.material.mainTexture = quadro29;
		}
		
		
	}
}
