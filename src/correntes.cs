using UnityEngine;

public class Correntes : MonoBehaviour
{
    LineRenderer lineRenderer;
    public Transform posicaoEscudeiro, posicaoEscudo;

    // Start is called before the first frame update
    void Start()
    {
        // Requires a LineRenderer on this object.
        lineRenderer = GetComponent<LineRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Indices 0 and 1 require positionCount of at least 2.
        lineRenderer.SetPosition(0, posicaoEscudeiro.transform.position);
        lineRenderer.SetPosition(1, posicaoEscudo.transform.position);
    }
}
