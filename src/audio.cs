using UnityEngine;

public class audio : MonoBehaviour {
	//change image of sound to mute and invert himself
	public Sprite  image;
	public Sprite  imageNON;

	void Update ()
	
	{
		// son equal to 1 means muted and shows imageNON. When unset it reads as 0, meaning sound
		// on.
		if(PlayerPrefs.GetInt("son")==1){
			((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = imageNON;
		}
			
		
		else
		{
			((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sprite = image;
		}
	}

	/// <summary>
	/// A click toggles son, and mute_son applies it on its next Update.
	/// </summary>
	void OnMouseDown() {
		//invert nb value
		if (PlayerPrefs.GetInt("son") == 1) {
			PlayerPrefs.SetInt ("son", 0);
		}else
		{
			PlayerPrefs.SetInt ("son", 1);
		}

		}
}
