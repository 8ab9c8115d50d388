/*
 * Start loads every static counter from PlayerPrefs, and each Update writes all of them back under
 * the same keys. A change made elsewhere, such as Configuracoes turning 20 acai into a life, is
 * therefore stored on the next frame. Unity runs Start before this component's first Update, so
 * saved values are loaded before any write can overwrite them with initial values.
 */
using UnityEngine;

/// <summary>
/// Persists lives, fruit and per-level values every frame, and reads them back at start.
/// </summary>
public class Salve : MonoBehaviour {

	/// <summary>
	/// These default to 2 until a value has been saved.
	/// </summary>
	public static int fase1 = 2;
	public static int fase2 = 2;
	public static int fase3 = 2;
	public static int fase4 = 2;
	public static int fase5 = 2;
	public static int fase6 = 2;
	/// <summary>
	/// fase7, resulFase7 and the inst fields have no initializer, so they start at 0 and that 0 is
	/// their load fallback.
	/// </summary>
	public static int fase7;
	public static int resulFase1 = 2;
	public static int resulFase2 = 2;
	public static int resulFase3 = 2;
	public static int resulFase4 = 2;
	public static int resulFase5 = 2;
	public static int resulFase6 = 2;
	public static int resulFase7;
	public static int inst1;
	public static int inst2;
	public static int inst3;
	public static int vidas;
	public static int acai;
		// Use this for initialization
	void Start () 
	{
		// These two use GetInt without a fallback, which gives 0 for a missing key.
		vidas = PlayerPrefs.GetInt("vidas");
		acai = PlayerPrefs.GetInt("acai");
		// Passing the current field as the default keeps its initial value when the key is absent:
		// with no saved Fase1 entry, fase1 stays 2.
		fase1 = PlayerPrefs.GetInt("Fase1", fase1);
		fase2 = PlayerPrefs.GetInt("Fase2", fase2);
		fase3 = PlayerPrefs.GetInt("Fase3", fase3);
		fase4 = PlayerPrefs.GetInt("Fase4", fase4);
		fase5 = PlayerPrefs.GetInt("Fase5", fase5);
		fase6 = PlayerPrefs.GetInt("Fase6", fase6);
		fase7 = PlayerPrefs.GetInt("Fase7", fase7);
		resulFase1 = PlayerPrefs.GetInt("ResulFase1", resulFase1);
		resulFase2 = PlayerPrefs.GetInt("ResulFase2", resulFase2);
		resulFase3 = PlayerPrefs.GetInt("ResulFase3", resulFase3);
		resulFase4 = PlayerPrefs.GetInt("ResulFase4", resulFase4);
		resulFase5 = PlayerPrefs.GetInt("ResulFase5", resulFase5);
		resulFase6 = PlayerPrefs.GetInt("ResulFase6", resulFase6);
		resulFase7 = PlayerPrefs.GetInt("ResulFase7", resulFase7);
		inst1 = PlayerPrefs.GetInt("Ins1", inst1);
		inst2 = PlayerPrefs.GetInt("Ins2", inst2);
		inst3 = PlayerPrefs.GetInt("Ins3", inst3);
	}
	
	// Update is called once per frame
	void Update () 
	{

	// Runs every frame whether or not anything changed, so the stored copy trails a change by at
	// most one frame.
	PlayerPrefs.SetInt("acai", acai);
	PlayerPrefs.SetInt("vidas", vidas);
	PlayerPrefs.SetInt("Fase1", fase1);
	PlayerPrefs.SetInt("Fase2", fase2);
	PlayerPrefs.SetInt("Fase3", fase3);
	PlayerPrefs.SetInt("Fase4", fase4);
	PlayerPrefs.SetInt("Fase5", fase5);
	PlayerPrefs.SetInt("Fase6", fase6);
	PlayerPrefs.SetInt("Fase7", fase7);
	PlayerPrefs.SetInt("ResulFase1", resulFase1);
	PlayerPrefs.SetInt("ResulFase2", resulFase2);
	PlayerPrefs.SetInt("ResulFase3", resulFase3);
	PlayerPrefs.SetInt("ResulFase4", resulFase4);
	PlayerPrefs.SetInt("ResulFase5", resulFase5);
	PlayerPrefs.SetInt("ResulFase6", resulFase6);
	PlayerPrefs.SetInt("ResulFase7", resulFase7);
	PlayerPrefs.SetInt("Ins1", inst1);
	PlayerPrefs.SetInt("Ins2", inst2);
	PlayerPrefs.SetInt("Ins3", inst3);
	}
}
