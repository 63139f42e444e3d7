using UnityEngine;

public class vitessepic : MonoBehaviour {
	
	static public float vitesse = 0.1f;
	
	// Update is called once per frame
	void Update () {
		if(Time.timeScale!=0){
			// This static speed is shared by all spikes. moveperso resets it to 0.11 and raises it
			// on each flip.
			transform.Translate (new Vector2(-vitesse,0));
		}
	}
}
