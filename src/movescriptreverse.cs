using UnityEngine;

public class movescriptreverse : MonoBehaviour {
	/// <summary>
	/// Start here sets 0.09 while moveperso's Start sets 0.11. Whichever Start runs later wins.
	/// </summary>
	static public float speed ;
	// Use this for initialization
	void Start () {
		speed = 0.09f;
	}
	
	// Update is called once per frame
	void Update () {
		if (Time.timeScale != 0) {
			//avancer le background
			transform.Translate (new Vector2 (speed, 0));

			//boucle de vidéo
			if (transform.position.x < 2.8f) {
				Vector3 pos = transform.position;
				pos.x = 69.2f;
				transform.position = pos;
			}
		}
	}
}
