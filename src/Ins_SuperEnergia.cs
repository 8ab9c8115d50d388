/*
 * On start it raises EstadoJogo.tutorialSuperEnergia and sets S_SuperEnergia.superEnergia to 2,
 * which also blocks the spawn check in AcionadorSuperEnergia. It draws a blank full-screen button
 * with a skin for the current language. The tutorial closes on every second click, and Update then
 * destroys the object.
 */
using UnityEngine;

public class Ins_SuperEnergia : MonoBehaviour {

	public float tempo;
	public GUISkin img;
	public GUISkin Iimg;
	/// <summary>
	/// This flag is static, so it carries over between instances; it is reset to false when the
	/// tutorial is dismissed, so the next instance starts again at the first click.
	/// </summary>
	public static bool deletarproximoclique = false;

	void Start () {
		
		EstadoJogo.tutorialSuperEnergia = true;
        S_SuperEnergia.superEnergia = 2;
	}
	void Update () {

		if (EstadoJogo.tutorialSuperEnergia == false)
        {
            Destroy(this.gameObject);
        }
		
	}
	void OnGUI()
	{
		
		if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES)
        {
            GUI.skin = img;
        }
        else if (S_idioma.linguagem == (int) IDIOMA.INGLES)
        {
            GUI.skin = Iimg;
        }
		
		// The rect works out to (0, 0, Screen.width, Screen.height), so a click anywhere counts.
		if (GUI.Button(new Rect((Screen.width / 2) - (Screen.width / 2), (Screen.height / 2) - (Screen.height / 2), Screen.width, Screen.height), string.Empty))
		{
			if(deletarproximoclique)
                {
					deletarproximoclique = false;
					EstadoJogo.tutorialSuperEnergia = false;
                }
                else
                {
					deletarproximoclique = true;
                }
		}
			
	}
	
}
