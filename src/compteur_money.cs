/*
 * Reads the saved Moneyscore into a shared static every frame and shows it as a whole number.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class compteur_money : MonoBehaviour {

	[System.NonSerialized]
	public static int compte;
	public Text Text;

	public  void  Start (){
		compte = PlayerPrefs.GetInt("Moneyscore");
		}
	
	public  void  Update (){
		compte = PlayerPrefs.GetInt("Moneyscore");
		Text.text = string.Empty + compte.ToString ("0");

	}
}
