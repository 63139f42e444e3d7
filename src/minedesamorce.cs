/*
 * Removes this object when it collides with the object tagged "perso".
 */
using UnityEngine;

public class minedesamorce : MonoBehaviour {

	void OnCollisionEnter2D(Collision2D coll) {
		if (coll.gameObject.tag == "perso") {
			Destroy (gameObject);	
		}
	}
}
