/*
 * Shows an arrow pointing toward a door for five seconds after another script raises
 * novoProcessoSeta, and plays the door sound. The door position comes from the static
 * posicaoPorta, which is reset to the origin at start, and the arrow direction comes from
 * Tatu.posicao relative to that point. Each frame, the Portuguese or English texture set is first
 * copied into the active Esquerda…DCima fields, then one of eight arrows is chosen and placed, or
 * the arrow is hidden.
 */
using UnityEngine;

public class HUD_setaportaab : MonoBehaviour {
    public AudioClip somPorta;
    public static Vector3 posicaoPorta;
    public static float distanciaX;
    public static float distanciaY;
    public Texture2D portEsquerda;
    public Texture2D portDireita;
    public Texture2D portBaixo;
    public Texture2D portCima;
    public Texture2D portECima;
    public Texture2D portEBaixo;
    public Texture2D portDBaixo;
    public Texture2D portDCima;
    
    public Texture2D ingEsquerda;
    public Texture2D ingDireita;
    public Texture2D ingBaixo;
    public Texture2D ingCima;
    public Texture2D ingECima;
    public Texture2D ingEBaixo;
    public Texture2D ingDBaixo;
    public Texture2D ingDCima;
    public Texture2D ingvazio;
    public Texture2D Esquerda;
    public Texture2D Direita;
    public Texture2D Baixo;
    public Texture2D Cima;
    public Texture2D ECima;
    public Texture2D EBaixo;
    public Texture2D DBaixo;
    public Texture2D DCima;
    /// <summary>
    /// Starts at 21, above the five-second window, so no arrow shows until a trigger resets it to
    /// 0.
    /// </summary>
    public static float tempo = 21;
    public static bool novoProcessoSeta;
    
    // Use this for initialization
    void Start () {
        // Clears the door position kept in the static field.
        posicaoPorta = new Vector3 (0, 0, 0);
    }
    
    // Update is called once per frame
    void Update () {
    	// The active arrow fields are overwritten every frame from the language set; for any other
    	// language value, they keep whatever they held before.
    	if (S_idioma.linguagem == (int) IDIOMA.PORTUGUES) {
            Esquerda = portEsquerda;
            Direita = portDireita;
            Baixo = portBaixo;
            Cima = portCima;
            ECima = portECima;
            EBaixo = portEBaixo;
            DBaixo = portDBaixo;
            DCima = portDCima;
        } else if(S_idioma.linguagem == (int) IDIOMA.INGLES){
        	 Esquerda = ingEsquerda;
            Direita = ingDireita;
            Baixo = ingBaixo;
            Cima = ingCima;
            ECima = ingECima;
            EBaixo = ingEBaixo;
            DBaixo = ingDBaixo;
            DCima = ingDCima;
        }
        // A trigger restarts the 5 s window and plays the door sound unless S_audio.audio is
        // nonzero or the game is paused. A sliding door raises it every frame, so a sound that is
        // still playing is not restarted.
        if (novoProcessoSeta == true) {
            tempo = 0;
            novoProcessoSeta = false;
            if (S_audio.audio == 0 && EstadoJogo.jogoPausado == false && !audio.isPlaying) {
                audio.clip = somPorta;
                audio.Play ();
            }
        }
        if (tempo >= 5) {
            // A zero-size inset hides the arrow once the window has passed.
            guiTexture.pixelInset = new Rect (0, 0, 0, 0);
        }
        if (tempo < 5) {
            // tempo grows by real seconds, so the arrow stays up for about five seconds after each
            // trigger.
            tempo = tempo + 1 * Time.deltaTime;
            // A positive distanciaX means the armadillo is to the right of the door, and 6 is
            // added to the vertical difference. For example, Tatu at (20, 3) and door at (5, 0)
            // give X=15 and Y=9, which matches no earlier test and picks EBaixo.
            distanciaX = Tatu.posicao.x - posicaoPorta.x;
            distanciaY = (Tatu.posicao.y - posicaoPorta.y) + 6;
            // The bands are open at ±7, so an exact 7 matches nothing. For example, X=7 and Y=0
            // fall to the final else and hide the arrow.
            if (distanciaY < 7 && distanciaY > -7 && distanciaX > 7) {
                guiTexture.texture = Esquerda;
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 60, -Screen.height / 10, Screen.width / 5, Screen.height / 6);
            } else if (distanciaY < 7 && distanciaY > -7 && distanciaX < -7) {
                guiTexture.texture = Direita;
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 2 + Screen.width / 4, -Screen.height / 10, Screen.width / 5, Screen.height / 6);
            } else if (distanciaX > -7 && distanciaX < 7 && distanciaY < -4) {
                guiTexture.texture = Baixo;
                // The vertical arrows use height/6 as width and width/5 as height, which swaps the
                // side arrows' proportions.
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 2, -Screen.height / 2 + Screen.height / 2 + Screen.height / 12, Screen.height / 6, Screen.width / 5);
            } else if (distanciaX > -7 && distanciaX < 7 && distanciaY > 7) {
                guiTexture.texture = Cima;
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 2, -Screen.height / 2 + Screen.width / 40, Screen.height / 6, Screen.width / 5);
            } else if (distanciaX > 7 && distanciaY > 7) {
                guiTexture.texture = EBaixo;
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 40, -Screen.height / 2 + Screen.height / 40, Screen.width / 7, Screen.width / 7);
            } else if (distanciaX > 7 && distanciaY < -7) {
                guiTexture.texture = ECima;
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 40, -Screen.height / 2 + Screen.height / 3, Screen.width / 7, Screen.width / 7);
            } else if (distanciaX < -7 && distanciaY < -7) {
                guiTexture.texture = DCima;
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 2 + Screen.width / 3, -Screen.height / 2 + Screen.height / 2, Screen.width / 7, Screen.width / 7);
            } else if (distanciaX < -7 && distanciaY > 7) {
                guiTexture.texture = DBaixo;
                guiTexture.pixelInset = new Rect (-Screen.width / 2 + Screen.width / 2 + Screen.width / 3, -Screen.height / 2 + Screen.height / 40, Screen.width / 7, Screen.width / 7);
            } else {
                guiTexture.pixelInset = new Rect (0, 0, 0, 0);
            }
        }
    }
}
