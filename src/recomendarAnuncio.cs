using UnityEngine;

public class recomendarAnuncio : MonoBehaviour {
    public GameObject menuAnuncio;
    
    // Update is called once per frame
    void Update () {
        // When no continues remain, this object swaps itself for the ad menu.
        if (S_Continuar.continuar == 0) {
            Instantiate (menuAnuncio);
            Destroy (gameObject);
        }
    }
}
