/*
 * Sets espaceskin as the active GUISkin during each OnGUI pass, so the immediate-mode GUI calls
 * that follow use it.
 */
using UnityEngine;
[System.Serializable]
public class skinbuttonespace : MonoBehaviour
{
	public GUISkin espaceskin;

	
	public  void  Start (){
	}
	
	
	public  void  Update (){
		
	}
	
	public  void  OnGUI (){
		GUI.skin=espaceskin;
	}
}
