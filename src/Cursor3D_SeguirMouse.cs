/*
 * Declares a component class with no fields or methods.
 */
using UnityEngine;

public class Cursor3D_SeguirMouse : MonoBehaviour {

}
