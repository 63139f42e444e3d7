/*
 * Destroys this object when it collides with an object tagged "destroy".
 */
using UnityEngine;

public class pic_destroy : MonoBehaviour {

	void OnCollisionEnter2D(Collision2D coll) {
		if (coll.gameObject.tag == "destroy") {
			Destroy (gameObject);
			Debug.Log ("swag");
		}
	}
}
