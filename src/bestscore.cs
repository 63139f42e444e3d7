using UnityEngine;
using UnityEngine.UI;

public class bestscore : MonoBehaviour {

	static public float compte;
	public Text Text;
	
	// Update is called once per frame
	void Update () {
		// Reads the best score saved by pic.savefx. It is 0 until one is saved and is shown
		// without decimals.
		compte = PlayerPrefs.GetInt("TimeScore");
		Text.text = "" + compte.ToString("0");
	}
}
