using UnityEngine;

public class vitesse_lave : MonoBehaviour {

public movescript script1;

	// Use this for initialization
	void Start () {
		//destroy fork clone
		Destroy (gameObject, 8);
	}
	
	// Update is called once per frame
	void Update () {
		if(Time.timeScale!=0){
		// Moves left by the shared movescript.speed each frame so items keep pace with the scroll.
		// It stops while paused.
		transform.Translate (new Vector2(-movescript.speed,0));
	}
}
}
