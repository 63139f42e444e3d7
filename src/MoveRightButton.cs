/*
 * Slides the object tagged "perso" 0.3 units right per frame while this button is held.
 */
using UnityEngine;

public class MoveRightButton : MonoBehaviour {
	public bool push=false;
	
	void Update()
	{
		// A paused game stops the movement.
		if (Time.timeScale != 0) {
			
			if (!push) return;
			
			//personage move test 1
			GameObject.FindGameObjectWithTag ("perso").transform.Translate (new Vector2 (0.3f, 0));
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
