using UnityEngine;

public class eponge : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		//translate background
		transform.Translate(new Vector2(0.05f,0));
		
		//loop video
		if(transform.position.x > 14)
		{
			// Moves right 0.05 units per frame. Past x 14 it wraps back to x -15.
			Vector3 pos = transform.position;
			pos.x = -15;
			transform.position = pos;
		}
		
	}
}
