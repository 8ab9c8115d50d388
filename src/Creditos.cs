/*
 * Scrolling credits: Update gives the object the Portuguese texture, or the English one for any
 * other language, and accumulates tempo in seconds.
 */
using UnityEngine;

public class creditos : MonoBehaviour 
{
public Texture port;
public Texture ingl;

public static float tempo;

public float velocidade;

	void Update () 
	{
	if(S_idioma.linguagem==(int) IDIOMA.PORTUGUES)
			{
					renderer.material.mainTexture = port;
			}        
	else        
			{
					renderer.material.mainTexture = ingl;
			}
		
		
		// tempo is static, so it keeps counting across instances and scene loads.
		tempo += 1*Time.deltaTime;
		velocidade = 2*Time.deltaTime;
		
		
		if(tempo>33)
		{
		   velocidade = 1*Time.deltaTime;
		}
		
		// The object stays still for 10 seconds, then moves 2 units per second along local -z, and
		// from 33 seconds on it moves 1 unit per second.
		if(tempo>10)
		{
		       transform.Translate( 0, 0, -velocidade );
		}
	}
}
