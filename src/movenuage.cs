using UnityEngine;

public class movenuage : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if(Time.timeScale!=0){
		//translate background
		transform.Translate(new Vector2(-0.005f,0));
		
		//loop video
		if(transform.position.x < -43)
		{
			// Past x -43 it wraps to x 53, moving 0.005 units per frame.
			Vector3 pos = transform.position;
			pos.x = 53;
			transform.position = pos;
		}
	}
}
}
