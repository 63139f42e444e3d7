using UnityEngine;

public class LevelButton : MonoBehaviour {

	/// <summary>
	/// image shows on hover and imageB when the pointer leaves. A click loads lvl. Needs a
	/// SpriteRenderer and a Collider.
	/// </summary>
	public Sprite  image;
	//sprite for pressed image
	public Sprite  imageB;
	public string lvl ;


	// Use this for sprite as button

	//usefull for mouse
	void OnMouseEnter()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = image;
	}

	void OnMouseExit()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = imageB;
	}
	
	void OnMouseDown() {
		Application.LoadLevel(lvl);
	}

}
