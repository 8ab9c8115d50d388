using UnityEngine;

/// <summary>
/// Draws a wide button that requests an ad through AdmAnuncios.abriranuncio. The object destroys
/// itself once the static destruirse is raised; the flag is cleared at start and right after
/// destroying.
/// </summary>
public class bt_assistirvideo : MonoBehaviour {

    public GUISkin textura;
    public static bool destruirse;

	
	void OnGUI () {
        GUI.skin = textura;
		if (GUI.Button (new Rect (Screen.width / 2 - Screen.width/4 , Screen.height / 2 + Screen.height / 5, Screen.width/2 , Screen.height/15 ), "")){
         AdmAnuncios.abriranuncio = true;
        } 
        }

	void Start () {
     destruirse = false;
    }
    
    void Update () {
        if (destruirse == true) {
        	Destroy(gameObject);
        	destruirse = false;
        }
        
    }
}
