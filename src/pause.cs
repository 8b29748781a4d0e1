using UnityEngine;

// The pause menu's switches; gamecore turns both off while a screen shows.
public class pause : MonoBehaviour {

	public bool escape;
	public bool showpasue;
}
