/*
 * Clicking this object toggles IsPaused, and Update turns that flag into a timeScale of 0 or 1
 * every frame, so scripts that check timeScale stop moving. While paused, OnGUI draws a resume
 * button and a button that activates Objadetruire and loads the menu scene.
 */
using UnityEngine;

public class pause : MonoBehaviour {
	
	public bool IsPaused;
	
	public GUIStyle skin1;
	public GUIStyle skin2;
	public GameObject Objadetruire;
	
	// Use this for initialization
	void Start () {
		IsPaused = false;
		Time.timeScale = 1;
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if (IsPaused == true) {
			Time.timeScale = 0;
		}
		
		else {
			Time.timeScale = 1;
		}
	}
	
	void OnMouseDown() {
		
		if (IsPaused == false)

			{
			IsPaused = true;
			}
			else
			{
				IsPaused = false;
			}
	}
	
	void OnGUI() {
		
		if (IsPaused == true) {
			
			// Both buttons are a third of the screen wide and centered horizontally.
			if (GUI.Button (new Rect (Screen.width / 3, Screen.height / 5 - Screen.height / 7, Screen.width / 3, Screen.height / 3), "",skin1)){
				IsPaused = false;
			}
			
			if (GUI.Button (new Rect (Screen.width / 3, Screen.height / 3 + Screen.height / 7, Screen.width / 3, Screen.height / 3), "",skin2)){
				IsPaused = true;
				Objadetruire.SetActive (true);
				Application.LoadLevel("menu");
					}
		}
		
		
	}
}
