using UnityEngine;

public class destroy_point_PLUS : MonoBehaviour {
	
	void OnCollisionEnter2D(Collision2D coll) {

		//si les point touche le perso, ils sont detruit et le score augment
		if (coll.gameObject.tag == "perso") {
			Destroy(gameObject);
			// The bonus item adds 10 to Moneyscore instead of 1.
			PlayerPrefs.SetInt("Moneyscore", PlayerPrefs.GetInt("Moneyscore") + 10);

		}

	}
}
