using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Plays a rewarded video when bt_assistirvideo asks for one, and raises videovisto for
/// PremiarJogador once the video was watched to the end.
/// </summary>
public class AdmAnuncios : MonoBehaviour {

	public static bool abriranuncio;
	public static bool videovisto;

	void Update () {
		if(abriranuncio)
		{
			abriranuncio = false;
			Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = ResultadoVideo });
		}
	}

	void ResultadoVideo (ShowResult resultado)
	{
		if(resultado == ShowResult.Finished)
		{
			videovisto = true;
		}
	}
}
