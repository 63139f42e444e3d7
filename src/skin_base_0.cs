/*
 * Runs the default skin's shop entry. Like the other entries, Update picks canvas, achete or
 * valide from PlayerPrefs, and a click selects or buys the skin. Start sets the ownership key to 1
 * every time it runs.
 */
using UnityEngine;
[System.Serializable]
public class skin_base_0 : MonoBehaviour
{
	public GameObject valide;
	public GameObject achete;
	public GameObject canvas;
	public string skin = ("skin_base_own");
	/// <summary>
	/// Defaults to 0, the same value GetInt returns for a missing skin_sel_ID key. So with no saved
	/// selection this skin counts as selected, unless the inspector sets another ID.
	/// </summary>
	public int ID_skin;
	public int prix = 100;
	public AudioClip cling;
	
	public  void  Start (){
		
		PlayerPrefs.SetInt (skin  , 1);
		
	}
	
	
	public  void  Update (){
		if (PlayerPrefs.GetInt (skin) == 0) {
			Desacall();
			canvas.SetActive(true);
		}
		else if (PlayerPrefs.GetInt (skin) == 1 && PlayerPrefs.GetInt("skin_sel_ID") != ID_skin) {
			Desacall();
			achete.SetActive(true);
		}
		else if (PlayerPrefs.GetInt (skin) == 1 && PlayerPrefs.GetInt("skin_sel_ID") == ID_skin) {
			Desacall();
			valide.SetActive(true);
		}
	}
	
	public  void  Desacall (){
		
		valide.SetActive(false);
		achete.SetActive(false);
		canvas.SetActive(false);
		
	}
	
	public  void   OnMouseDown (){
		
		if (PlayerPrefs.GetInt (skin) == 1 && PlayerPrefs.GetInt("skin_sel_ID") != ID_skin) {
			Desacall();
			valide.SetActive(true);
			PlayerPrefs.SetInt("skin_sel_ID" , ID_skin);
		} 
		
		else if(PlayerPrefs.GetInt (skin) == 0 && PlayerPrefs.GetInt("Moneyscore") >= prix){
			
			PlayerPrefs.SetInt("Moneyscore" , PlayerPrefs.GetInt("Moneyscore") - prix);
			PlayerPrefs.SetInt(skin , 1);
			GetComponent<AudioSource>().PlayOneShot(cling);
			PlayerPrefs.SetInt("skin_sel_ID" , ID_skin);
		}
		
		
	}
}
