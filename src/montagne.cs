using UnityEngine;

public class montagne : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if(Time.timeScale!=0){
			//translate background
			transform.Translate(new Vector2(-0.001f,0));
			
			//loop video
			if(transform.position.x < -25)
			{
				// Past x -25 it jumps to x 24, looping a 49-unit strip at 0.001 per frame.
				Vector3 pos = transform.position;
				pos.x = 24;
				transform.position = pos;
			}
		}
	}
}
