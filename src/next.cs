/*
 * Clicking this object loads the scene named in LevelName.
 */
using UnityEngine;

public class next : MonoBehaviour {

	public string LevelName ;

	void OnMouseDown() {
		Application.LoadLevel(LevelName);
	}

}
