/*
 * Draws the aim line from the Tatu to the mouse point on the Tatu's depth plane and shows it only
 * while aiming. It also stores the Tatu-to-ponteiro distance as the launch strength read by the
 * movement scripts.
 */
using UnityEngine;

public class Seta2 : MonoBehaviour {
	LineRenderer lineRenderer;
	public Transform posicaoTatu; 
	public Transform ponteiro; 	
	
	public static float forcaImpulso;
	void Update () {
		Vector3 mouse;
		Vector3 mouseFormatoMundo;
		// The z passed is the camera-to-Tatu depth, so the converted point lies on the Tatu's
		// plane.
		mouse = new Vector3(Input.mousePosition.x ,Input.mousePosition.y,posicaoTatu.transform.position.z - Camera.main.transform.position.z);
		mouseFormatoMundo = Camera.main.ScreenToWorldPoint(mouse);
		lineRenderer =  GetComponent<LineRenderer>();					
		lineRenderer.SetPosition(0,posicaoTatu.position);	
		lineRenderer.SetPosition(1,mouseFormatoMundo);
		
		// If jogoIniciando is set during aiming, neither branch runs, so the width and
		// forcaImpulso keep their last values.
		if (bt_Centro.energiaacumular == true && EstadoJogo.jogoIniciando == false ) {
			lineRenderer.SetWidth(0.5f ,0.5f);		
			forcaImpulso = Vector3.Distance(posicaoTatu.position,ponteiro.position);			
		}else if(bt_Centro.energiaacumular == false){
			lineRenderer.SetWidth(0,0);			
		}
	}
}
