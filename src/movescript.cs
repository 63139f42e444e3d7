using UnityEngine;

[System.Serializable]
public class movescript : MonoBehaviour {

	[System.NonSerialized]
	public static float speed;
	// Use this for initialization
	public void Start () {
		// Static, so every instance resetting in Start shares one speed.
		speed = 0.09f;
	}
	
	// Update is called once per frame
	public void Update () {
		if(Time.timeScale != 0)
		{
		// Speed is per frame, not scaled by deltaTime, so scroll rate follows frame rate; moving
		// in local space respects rotation.
		transform.Translate(new Vector2(-speed,0));
		float posX;
		if(!(transform.position.x >= -72.5f))       //given x
		{
			posX = -6.1f;          //sets x
			Vector3 changeVector = transform.position;      //to create new x val
			changeVector.x = posX;
			this.transform.position = changeVector;
		}
		}
	}
}
