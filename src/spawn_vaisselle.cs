using UnityEngine;

public class spawn_vaisselle : MonoBehaviour {

	public GameObject objet;
	public GameObject objet2;
	public float temps;
	public GameObject clone;
	public GameObject clone2;
	public float numalea;
	public int @bool;
	public float pos;

	// Use this for initialization
	void Start () {
		random();
	}
	
	// Update is called once per frame
	void Update () {
		temps += Time.deltaTime;
		// After a random wait of 4 to 10 seconds an item spawns. @bool from 80 to 99 (20 of 99
		// values) spawns the bonus item.
		if (temps > numalea){
			if(@bool<80){
				Spawn();
				temps = 0;
				random();
			}else
			 
			{	
				Spawn_PLUS();
				temps = 0;
				random();

				}
		}
	}

	//instantiation pour les point
	void Spawn(){
		// Spawns at x 16.2, at the height drawn by random, between -1.8 and 1.62.
		clone = Instantiate(objet,new Vector3(16.2f , pos, 0), Quaternion.Euler(0,0,0)) as GameObject;
		//can't disabled script clone at start cause transalte need to work
			((vitesse_lave)clone.GetComponentInChildren(typeof(vitesse_lave))).enabled = true;
	}
	
	//instantiation pour les point plus
	void Spawn_PLUS(){
		clone2 = Instantiate(objet2,new Vector3(16.2f , pos, 0), Quaternion.Euler(0,0,0)) as GameObject;
		//can't disabled script clone at start cause transalte need to work
		((vitesse_lave)clone2.GetComponentInChildren(typeof(vitesse_lave))).enabled = true;
	}

	/// <summary>
	/// Draws the next delay, item kind and height together, right after each spawn.
	/// </summary>
	void random(){
		numalea = Random.Range(4.0f,10f);
		@bool = Random.Range(1,100);
		pos = Random.Range(-1.8f,1.62f);

	}
}
