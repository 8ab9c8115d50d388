using UnityEngine;

public class BarraEnergia : MonoBehaviour 
{
	public float energiaTotal;
	// Update is called once per frame
	void Update () 
	{
		// Integer division. On a 1024 pixel wide screen this gives 204, with the remainder
		// dropped.
		energiaTotal = Screen.width /5;
		// The bar is one fifth of the width and one sixth of the height, and its lower-left corner
		// sits that same amount left of and below the screen centre. At 1000x600 the rectangle is
		// (300, 200, 200, 100).
		guiTexture.pixelInset = new Rect(Screen.width/2-Screen.width/5,Screen.height/2-Screen.height/6,Screen.width/5,Screen.height/6);	
		}
}
