using UnityEngine;

public class vitessedefilnormal : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if (Time.timeScale != 0) {
			// Moves a fixed 0.07 units per frame and does not follow the raised game speed.
			transform.Translate (new Vector2 (-0.07f, 0));
		}
	}
}
