/*
 * Plays a timed ending slideshow on the object's renderer. The static clock tempo accumulates
 * frame time, and each Update shows the texture for the interval tempo falls in, from quadro2 at 2
 * seconds to quadro20 until 15. During most intervals it also starts a sound clip when the
 * AudioSource is idle and Configuracoes.audio is 1. Before 2 seconds nothing changes, and after 15
 * no branch runs.
 */
using UnityEngine;

public class Fim : MonoBehaviour {

	public AudioClip somTerra;
	public AudioClip somTerra2;
	public AudioClip somVirada;
	public AudioClip somEncontro;
	/// <summary>
	/// Static, so shared by every instance and kept across component restarts; its default is 0.
	/// </summary>
	public static float tempo;
	public Texture quadro2;
	public Texture quadro3;
	public Texture quadro4;
	public Texture quadro5;
	public Texture quadro6;
	public Texture quadro7;
	public Texture quadro8;
	public Texture quadro9;
	public Texture quadro10;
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
	
	// Update is called once per frame
	void Update () 
	{
		
		// Adds seconds scaled by Time.timeScale; at 60 frames per second each frame adds about
		// 0.0167.
		tempo += 1 * Time.deltaTime;
		
		// The chain tests only upper bounds in order, so e.g. tempo 3.2 fails the first two tests
		// and shows quadro3.
		if (tempo < 2)
		{
			
		}
		else if (tempo < 3)
		{
			
			renderer.material.mainTexture = quadro2;
			
			
			// Starting a clip only when the source is idle lets the current one finish rather than
			// restart every frame; with Configuracoes.audio other than 1 nothing new plays.
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		else if(tempo < 3.5)
		{
			
			renderer.material.mainTexture = quadro3;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		
		else if(tempo < 4)
		{
			
			renderer.material.mainTexture = quadro4;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		
		else if(tempo < 4.5)
		{
			
			renderer.material.mainTexture = quadro5;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		else if(tempo < 5)
		{
			
			renderer.material.mainTexture = quadro6;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		
		else if(tempo < 5.5)
		{
			
			renderer.material.mainTexture = quadro7;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		
		else if(tempo < 6)
		{
			
			// No sound is started in this interval, but a clip already playing keeps going.
			renderer.material.mainTexture = quadro8;
			
		}
		
		else if(tempo < 8)
		{
			
			renderer.material.mainTexture = quadro9;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					// somVirada is assigned only after the previous clip ends, so it may begin
					// partway into this two-second window.
					audio.clip = somVirada;
					audio.Play();
				}
			}
		}
		
		else if(tempo < 9)
		{
			
			renderer.material.mainTexture = quadro10;
			
		}
		
		else if(tempo < 9.5)
		{
			
			renderer.material.mainTexture = quadro11;
			
		}
		else if(tempo < 9.7)
		{
			
			// Showing quadro11, then quadro12, then quadro11 again between 9 and 10 seconds gives
			// a 0.2-second flash of quadro12.
			renderer.material.mainTexture = quadro12;
			
		}
		
		else if(tempo < 10)
		{
			
			renderer.material.mainTexture = quadro11;
			
		}
		
		else if(tempo < 12.7)
		{
			
			renderer.material.mainTexture = quadro13;
			
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		else if(tempo < 13)
		{
			
			renderer.material.mainTexture = quadro14;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					// From 12.7 to 14.3 seconds the interval decides between somTerra and
					// somTerra2, but each starts only once the previous clip has ended.
					audio.clip = somTerra2;
					audio.Play();
				}
			}
		}
		else if(tempo < 13.3)
		{
			
			renderer.material.mainTexture = quadro15;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		else if(tempo < 13.7)
		{
			
			renderer.material.mainTexture = quadro16;
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra2;
					audio.Play();
				}}
		}
		else if(tempo < 14)
		{
			
			renderer.material.mainTexture = quadro17;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra2;
					audio.Play();
				}
			}
		}
		else if( tempo < 14.3)
		{
			
			renderer.material.mainTexture = quadro18;
			
			if(!audio.isPlaying)
			{
				if(Configuracoes.audio == 1)
				{
					audio.clip = somTerra;
					audio.Play();
				}
			}
		}
		else if(tempo < 14.7)
		{
			
			renderer.material.mainTexture = quadro19;
			
		}
		else if(tempo < 15)
		{
			
			// After 15 seconds no branch matches, so quadro20 stays on the renderer.
			renderer.material.mainTexture = quadro20;
			
			
		}
		
		
		
	}
}
