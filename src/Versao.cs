/*
 * A component exposing one inspector-editable integer, versao, initially 1.
 */
using UnityEngine;

public class Versao : MonoBehaviour {

	public int versao = 1;
}
