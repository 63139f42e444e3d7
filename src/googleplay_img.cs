using UnityEngine;

public class googleplay_img : MonoBehaviour {

	/// <summary>
	/// Hover swaps to image and exit restores imageB. It has no click action.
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
}
