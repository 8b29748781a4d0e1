/*
 * Holds two public flags; a loss-screen frame sets both false.
 */
using UnityEngine;

public class pause : MonoBehaviour {

	public bool escape;
	public bool showpasue;
}
