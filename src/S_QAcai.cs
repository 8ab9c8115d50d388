using UnityEngine;

/// <summary>
/// Persists collected fruit. Each 20 becomes one continue and an instance of the somacai object.
/// </summary>
public class S_QAcai : MonoBehaviour {
		public GameObject somacai;
		public static int acai;
	// Use this for initialization
	void Start () 
	{
		acai = PlayerPrefs.GetInt("Acai");
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The check is greater than 19, not equal to 20, so any overshoot still converts.
		if(acai>19)
		{
			S_Continuar.continuar ++;
			acai = 0;
			Instantiate (somacai);
		}
	PlayerPrefs.SetInt("Acai", acai);
	}
}
