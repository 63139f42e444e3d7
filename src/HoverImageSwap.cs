using UnityEngine;

public class HoverImageSwap : MonoBehaviour {
	

	/// <summary>
	/// Here imageB is the hover sprite and imageA the normal one, the reverse of the other buttons.
	/// </summary>
	public Sprite  imageA;
	//sprite for pressed image
	public Sprite  imageB;

	// Use this sprite

	void OnMouseEnter()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = imageB;
	}
	
	void OnMouseExit()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = imageA;
	}
	
	
}
