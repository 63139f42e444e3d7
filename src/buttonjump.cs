using UnityEngine;

public class buttonjump : MonoBehaviour {

	//jump of character
	public void saut(){
		// Jumps only while ToucheSol is true, with an upward force of 1200 and the sautperso
		// sound.
		if (moveperso.ToucheSol == true) {
			GetComponent<Rigidbody2D>().AddForce (new Vector2 (0, 1200));
			GetComponent<AudioSource>().PlayOneShot(sautperso);
		}
	}
	public AudioClip sautperso; 

	//le perso touche le sol tant que sa collision dure
	void OnCollisionEnter2D(Collision2D coll) {
		moveperso.ToucheSol = true;
	}

	void OnCollisionExit2D(Collision2D coll) {
		moveperso.ToucheSol = false;
	}

}
