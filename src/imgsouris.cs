/*
 * Shows image while the pointer is over the object's collider, and imageB after it leaves.
 */
using UnityEngine;

public class imgsouris : MonoBehaviour {

	public Sprite  image;
	//sprite for pressed image
	public Sprite  imageB;

	void OnMouseEnter()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = image;
	}
	
	void OnMouseExit()
	{
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = imageB;
	}
}
