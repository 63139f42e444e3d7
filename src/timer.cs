/*
 * Counts decompte down each frame, shows it in whole seconds, and loads the scene named by end
 * once it reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class timer : MonoBehaviour {
	
	
	public float decompte = 10f;
	public Text Text;
	public string end;
	public  void  Update (){
		decompte-=Time.deltaTime;
		if (!(decompte>0)){
			decompte=0;
			Application.LoadLevel (end);
		}

		Text.text = string.Empty + decompte.ToString ("0");

	}
}
