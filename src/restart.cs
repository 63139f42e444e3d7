/*
 * Clicking this object loads the scene named in SceneName.
 */
using UnityEngine;

public class restart : MonoBehaviour {
	
	public string SceneName ;
	
	void OnMouseDown() {
		Application.LoadLevel(SceneName);
	}

}
