/*
 * Copies S_QAcai.acai into the UI Text on the same object each frame; the Text is looked up once,
 * in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextoAcais : MonoBehaviour {
    private Text texto;
    
    void Start (){
        texto = gameObject.GetComponent<Text> ();
    }
    
    void Update () {
        texto.text = S_QAcai.acai.ToString ();
    }
}
