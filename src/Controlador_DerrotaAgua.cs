using UnityEngine;

/// <summary>
/// Update is empty, so this component has no per-frame effect.
/// </summary>
public class Controlador_DerrotaAgua : MonoBehaviour {
    // Update is called once per frame
    void Update () {
    }
}
