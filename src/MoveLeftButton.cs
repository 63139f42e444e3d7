/*
 * Slides the object tagged "perso" 0.3 units left per frame while this button is held.
 */
using UnityEngine;

public class MoveLeftButton : MonoBehaviour {
	public bool push=false;

	void Update()
	{
		// A paused game stops the movement.
		if (Time.timeScale != 0) {
			
			if (!push) return;

			//personage move
			GameObject.FindGameObjectWithTag ("perso").transform.Translate (new Vector2 (-0.3f, 0));
		}
	}


	void OnMouseDown()
	{
		push = true;
	}
	
	void OnMouseUp()
	{
		push = false;
	}
}
