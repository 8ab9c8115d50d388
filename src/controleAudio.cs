using UnityEngine;

/// <summary>
/// Mutes this object's audio every frame to match the sound setting.
/// </summary>
public class controleAudio : MonoBehaviour {


	// Update is called once per frame
	void Update () {
		if(S_audio.audio == 0)
		{
			audio.mute = false;
		}
		else{
			audio.mute = true;
		}
	}
}
