using UnityEngine;

public class minedestruc : MonoBehaviour {
	
	void OnCollisionEnter2D(Collision2D coll) {
		// Any contact with the player loads the failure scene right away.
		if (coll.gameObject.tag == "perso") {

			//changement de scene (fin du jeu avec attente input)
			Application.LoadLevel("end fail level 1");
			
		}
	}
}
