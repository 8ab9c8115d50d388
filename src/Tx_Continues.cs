/*
 * Copies the S_Continuar.continuar count into the UI Text on the same object each frame; the Text
 * is found once, in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tx_Continues : MonoBehaviour {
    private Text texto;
    
    void Start (){
        texto = gameObject.GetComponent<Text> ();
    }
    
    void Update () {
        texto.text = S_Continuar.continuar.ToString ();
    }
}
