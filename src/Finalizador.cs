/*
 * Each frame while finalizarFase is true, converts the collected count Configuracoes.qDeAcai into
 * a score from 10 to 14. Once EstadoJogo.fimdejogoFinalDeFase is set, it unlocks the following
 * phase in Salve, keeps the best score of the current phase, and clears finalizarFase, so the save
 * happens once.
 */
using UnityEngine;

public class Finalizador : MonoBehaviour {
    public static float resultadopontuacao;
    public static int pontuacao;
    public static bool finalizarFase = true;
    
    void Update () {
        print ("testando");
        if (true == finalizarFase) {
            
            // The score bands are: 0 gives 10, 1–5 gives 11, 6–11 gives 12, 12–17 gives 13;
            // anything above 17, and any negative count, falls to 14. For example, qDeAcai 8 gives
            // 12.
            if (Configuracoes.qDeAcai == 0) {
                pontuacao = 10;
            } else if (Configuracoes.qDeAcai > 0 && Configuracoes.qDeAcai <= 5) {
                pontuacao = 11;
            } else if (Configuracoes.qDeAcai  > 5 && Configuracoes.qDeAcai  <= 11) {
                pontuacao = 12;
            } else if (Configuracoes.qDeAcai  > 11 && Configuracoes.qDeAcai  <= 17) {
                pontuacao = 13;
            } else {
                pontuacao = 14;
            }
            // The score is recomputed every frame before the level ends, but it is written only
            // once the end flag is set.
            if (EstadoJogo.fimdejogoFinalDeFase == true) {
                
                 // For phase n, fase(n+1) is set to 2, and resulFase n is replaced only by a
                 // strictly higher score: 13 over a stored 12 is saved, an equal score is not. A
                 // faseAtual outside 1–6 saves nothing, but still clears finalizarFase.
                 if (Configuracoes.faseAtual == 1) {
                    Salve.fase2 = 2;
                    if (pontuacao > Salve.resulFase1) {
                        Salve.resulFase1 = pontuacao;
                    }
                }
                if (Configuracoes.faseAtual == 2) {
                    Salve.fase3 = 2;
                    if (pontuacao > Salve.resulFase2) {
                        Salve.resulFase2 = pontuacao;
                    }
                }
                if (Configuracoes.faseAtual == 3) {
                    Salve.fase4 = 2;
                    if (pontuacao > Salve.resulFase3) {
                        Salve.resulFase3 = pontuacao;
                    }
                }
                if (Configuracoes.faseAtual == 4) {
                    Salve.fase5 = 2;
                    
                    if (pontuacao > Salve.resulFase4) {
                        Salve.resulFase4 = pontuacao;
                    }
                }
                if (Configuracoes.faseAtual == 5) {
                    Salve.fase6 = 2;
                    if (pontuacao > Salve.resulFase5) {
                        Salve.resulFase5 = pontuacao;
                    }
                }
                if (Configuracoes.faseAtual == 6) {
                    Salve.fase7 = 2;
                    if (pontuacao > Salve.resulFase6) {
                        Salve.resulFase6 = pontuacao;
                    }
                }
                
                
                // Clearing this stops the whole block on later frames until something sets the
                // flag true again.
                finalizarFase = false;
            }
            
        }
    }
}
