using UnityEngine;

public class pic : MonoBehaviour {
	
	public GameObject Objadetruire;
	
	void OnCollisionEnter2D(Collision2D coll) {
		
		//cond pour que seulement le perso puisse ce faire detruire
		if (coll.gameObject.tag == "perso") {
			//launch value fx in savefx
			savefx();

			//changement de scene (fin du jeu avec attente input)
			Objadetruire.SetActive (true);
			// savefx runs first, so the end scene reads the updated scores.
			Application.LoadLevel("end fail level 1");
			
		}
	}
	
	/// <summary>
	/// Stores the final score and raises TimeScore only when it is beaten. The cast truncates, so
	/// 42.9 saves as 42.
	/// </summary>
	public void savefx()
		
	{
		//score actuel caster en int et donné a var
		PlayerPrefs.SetInt("Score_last_game", (int)compteur.compte);
		
		//condition qui chek si la var est plus grande que la valeur de la var enregistré et lance une fonction si vrai
		//comparais la var bestscore enregistré a la var score actuel (scorue qui augmente pendant le jeu)
		if (PlayerPrefs.GetInt("TimeScore") < compteur.compte) 
		{	
			//bestscore actuel egale au score actuel (caster en int pour avoir des valeur entiere)
			PlayerPrefs.SetInt("TimeScore", (int)compteur.compte);
			
		}
	}
}
