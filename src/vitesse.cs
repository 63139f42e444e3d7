using UnityEngine;

public class vitesse : MonoBehaviour {

	public double Speed ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Time.timeScale!=0){
		// Moves left by Speed units each frame, cast to float, and stops while paused.
		transform.Translate (new Vector2((float)-Speed,0));
	}
}
}
