using UnityEngine;

public class reverse : MonoBehaviour {
	
	
	// Update is called once per frame
	void Update () {
		// Space plays the reverse clip and stops any other animation on this object.
		if (Input.GetKeyDown (KeyCode.Space)){
			GetComponent<Animation>().Play("reverse", PlayMode.StopAll);
		}
		
	}
}
