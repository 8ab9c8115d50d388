/*
 * A component with no members, so attaching it adds no behaviour.
 */
using UnityEngine;

public class C_Fase1 : MonoBehaviour 
{
}
