using UnityEngine;

public class create_random_pic : MonoBehaviour {
	
	public GameObject objet_bas;
	public GameObject positionspawn_bas;
	public GameObject objet_haut;
	public GameObject positionspawn_haut;
	public float temps;
	public float position_haut;
	public float position_bas;
	public float TEST;
	public GameObject position_haut_debug;
	public GameObject position_bas_debug;
	public GameObject clone_haut;
	public GameObject clone_bas;
	public float numalea;
	public int @bool;
	public int compteur_spawn_bas;
	public int compteur_spawn_haut;
	public float MinInterval;
	public float MaxInterval;
	//compteur = script compteur pour prendre ces variable
	public compteur compteur;

	// Use this for initialization
	void Start () {
		//distance between object spawn
		TEST = Vector3.Distance(objet_haut.transform.position, objet_bas.transform.position);
		// Seeds clone_bas and clone_haut far off-screen so the distance checks in Update have
		// objects before the first real spawn.
		clone_bas = Instantiate(objet_bas,new Vector3(16.2f , 14.16f, 0), Quaternion.Euler(0,0,0)) as GameObject;
		((vitessepic)clone_bas.GetComponentInChildren(typeof(vitessepic))).enabled = true;
		((destroyclone)clone_bas.GetComponentInChildren(typeof(destroyclone))).enabled = true;
		clone_haut = Instantiate(objet_haut,new Vector3(16.2f , -14, 0), Quaternion.Euler(0,0,0)) as GameObject;
		((vitessepic)clone_haut.GetComponentInChildren(typeof(vitessepic))).enabled = true;
		((destroyclone)clone_haut.GetComponentInChildren(typeof(destroyclone))).enabled = true;
		//pour afficher releve haut
		Spawn_haut();
		// This first delay uses the Inspector's MinInterval and MaxInterval, because 1.0 and 1.6
		// are assigned only after this call.
		random ();
		MinInterval = 1.0f;
		MaxInterval = 1.6f;
		
	}
	
	// Update is called once per frame
	void Update () {
		//augmentation de la vitesse ainsi que diminution des chance d'avoir un releve (durée,vitesse,chance)
		//Commence 1.0f : 1.6f + 0.1f toute les 25point(0.1f)(pour le f >100= +0.05f)
		if (compteur.compte > 0 && compteur.compte <= 25) {
			// Each 25 points shortens the delay range. For example, at 60 points spikes come every
			// 0.75 to 1.3 seconds. A score of 0 keeps the range set in Start.
			MinInterval = 1.0f;
			MaxInterval = 1.6f;
		}else if (compteur.compte > 25 && compteur.compte <= 50) {
			MinInterval = 0.8f;
			MaxInterval = 1.4f;
		}else if (compteur.compte > 50 && compteur.compte <= 75) {
			MinInterval = 0.75f;
			MaxInterval = 1.3f;
		}else if (compteur.compte > 75 && compteur.compte <= 100) {
			MinInterval = 0.60f;
			MaxInterval = 1.1f;
		}else if (compteur.compte > 100 && compteur.compte <= 125) {
			MinInterval = 0.50f;
			MaxInterval = 0.9f;
		}else if (compteur.compte > 125 && compteur.compte <= 150) {
			MinInterval = 0.40f;
			MaxInterval = 0.8f;
		}else if (compteur.compte > 150 && compteur.compte <= 175) {
			MinInterval = 0.35f;
			MaxInterval = 0.7f;
		}else if (compteur.compte > 175 && compteur.compte <= 200) {
			MinInterval = 0.3f;
			MaxInterval = 0.6f;
		}else if (compteur.compte > 200) {
			MinInterval = 0.2f;
			MaxInterval = 0.5f;
		}



		//spawn des releve (chance,durée entre les releve, distance ou il faut free pour eviter le collider)

		temps += Time.deltaTime;
		//distance between bas object spawn
		position_bas = Vector3.Distance(positionspawn_bas.transform.position, clone_haut.transform.position);
		//distance between haut object spawn
		position_haut = Vector3.Distance(positionspawn_haut.transform.position, clone_bas.transform.position);
		
		
		//condition pour eviter d'avoir trop de releve d'affilé
		if (compteur_spawn_haut == 2) {
			// After two spikes in a row on one side, the next one is forced to the other side.
			// @bool 1 spawns bottom and 2 spawns top.
			compteur_spawn_haut = 0;
			@bool = 1;
		}else if (compteur_spawn_bas == 2) {
			compteur_spawn_bas = 0;
			@bool = 2;
		}
		
		
		//apparition & destruction des clone + condition pour pas avoir collision
		if (temps > numalea) {
			if (@bool == 1) {
				// The bottom spike waits until the last top spike is at least 11 units from the
				// bottom spawn point, leaving a gap between opposite spikes. temps keeps growing,
				// so the spawn happens on the first frame the gap clears.
				if (position_bas >= 11) {
					// A bottom spawn clears the top streak and adds one to the bottom streak.
					compteur_spawn_haut = 0;
					Spawn_bas ();
					temps = 0;
					random ();
					compteur_spawn_bas = compteur_spawn_bas + 1;
				} else {
					return;
				}
			} else if (@bool == 2) {
				if (position_haut >= 11) {
					compteur_spawn_bas = 0;
					Spawn_haut ();
					temps = 0;
					random ();
					compteur_spawn_haut = compteur_spawn_haut + 1;
				} else {
					return;
				}
			}
		}
		}
	
	
	//instantiation releve bas sur position de base (1)
	public void Spawn_bas(){
		// Bottom spikes enter at x 16.2, y -4.18. Top ones enter at y 3.981.
		clone_bas = Instantiate(objet_bas,new Vector3(16.2f , -4.18f, 0), Quaternion.Euler(0,0,0)) as GameObject;
		((vitessepic)clone_bas.GetComponentInChildren(typeof(vitessepic))).enabled = true;
		((destroyclone)clone_bas.GetComponentInChildren(typeof(destroyclone))).enabled = true;
	}
	
	//instantiation releve haut sur position de base (2)
	public void Spawn_haut(){
		clone_haut = Instantiate(objet_haut,new Vector3(16.2f , 3.981f, 0), Quaternion.Euler(0,0,0)) as GameObject;
		((vitessepic)clone_haut.GetComponentInChildren(typeof(vitessepic))).enabled = true;
		((destroyclone)clone_haut.GetComponentInChildren(typeof(destroyclone))).enabled = true;
	}
	
	/// <summary>
	/// Range(1,3) on ints gives 1 or 2. New tier values only apply from the next draw.
	/// </summary>
	public void random(){
		numalea = Random.Range(MinInterval,MaxInterval);
		@bool = Random.Range(1,3);
	}
}
