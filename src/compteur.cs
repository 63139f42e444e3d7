/*
 * Adds each frame's elapsed time to a shared static counter and shows it on screen in whole
 * seconds.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class compteur : MonoBehaviour {
	
	[System.NonSerialized]
	public static float compte;
	[System.NonSerialized]
	public static int compteINT;
	public Text Text;

	
	public  void  Start (){
		compte=0;
	}

	public  void  Update (){
		compte+=Time.deltaTime;
		// Truncates: at 2.6 s this is 2, while the text rounds to 3.
		compteINT = (int)compte;
		Text.text = string.Empty + compte.ToString ("0");

	}
}
