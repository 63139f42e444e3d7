/*
 * Swaps between two sprites as the pointer enters and leaves the object, and quits the application
 * when clicked.
 */
using UnityEngine;

public class QuitButton : MonoBehaviour {

	/// <summary>
	/// Shown while the pointer is over the object.
	/// </summary>
	public Sprite  image;
	//sprite for pressed image
	public Sprite  imageB;

	// Use this sprite

	void OnMouseEnter()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = image;
	}
	
	void OnMouseExit()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = imageB;
	}

	void OnMouseDown() {
		Application.Quit ();
	}

}
