using UnityEngine;

public class moveanim : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Skipped while paused; space restarts return1, and a touch restarts it on every frame a
		// finger is down.
		if(Time.timeScale!=0){
			if (Input.GetKeyDown (KeyCode.Space)){
				GetComponent<Animation>().Play("return1", PlayMode.StopAll);
			}
			if (Input.touchCount > 0) {
				GetComponent<Animation>().Play("return1", PlayMode.StopAll);
			}
		}
	}
}
