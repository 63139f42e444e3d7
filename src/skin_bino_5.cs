/*
 * Runs one skin's shop entry, using its ownership key and the shared skin_sel_ID and Moneyscore
 * keys in PlayerPrefs. In each branch Update first turns everything off through Desacall, then
 * turns on one of canvas, achete or valide, so only that one shows. Clicking an owned skin that is
 * not selected selects it; clicking an unowned one buys it when it is affordable.
 */
using UnityEngine;
[System.Serializable]
public class skin_bino_5 : MonoBehaviour
{
	
	public GameObject valide;
	public GameObject achete;
	public GameObject canvas;
	public string skin = ("skin_bino_own");
	public int ID_skin = 5;
	public int prix = 350;
	public AudioClip cling;
	
	
	public  void Start (){
		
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
