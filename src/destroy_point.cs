using UnityEngine;

public class destroy_point : MonoBehaviour {

	void OnCollisionEnter2D(Collision2D coll) {

		//si les point touche le perso, ils sont detruit et le score augment
		if (coll.gameObject.tag == "perso") {
			Destroy (gameObject);	
			// Each point adds 1 to the saved Moneyscore, which is 0 if never set.
			PlayerPrefs.SetInt("Moneyscore", PlayerPrefs.GetInt("Moneyscore") + 1);

		}

	}
}
