using UnityEngine;

public class controleespace : MonoBehaviour {
	static public bool pushespace =false;
	
	
	//if mouse is down touch is down and move character	
	
	void Update()
	{
	}
	void OnMouseDown()
	{
		// This static flag is true only while the mouse is held on this collider.
		pushespace = true;
	}
	
	void OnMouseUp()
	{
		pushespace = false;
	}
	
}
