/*
 * Pauses all audio while the saved "son" preference is 1, and resumes it at 0.
 */
using UnityEngine;

public class mute_son : MonoBehaviour {


	void Update () 
	{
		if (PlayerPrefs.GetInt ("son") == 1) {
	
			AudioListener.pause = true;
				} 
		else if(PlayerPrefs.GetInt("son")==0)
		{
			
			AudioListener.pause = false;
		}
	}
}
