using UnityEngine;

public class create_random : MonoBehaviour {

	public GameObject objet;
	public Transform positionspawn;
	public float temps;

	// Use this for initialization
	void Start () {
		Spawn();
	}
	
	// Update is called once per frame
	void Update () {
		temps += Time.deltaTime;
		// One object spawns at Start, then another every 5 seconds, always at x 38.3, y -4.04.
		if (temps > 5){
			Spawn();
			temps = 0;
		}
	}
	
	//instantiation pour les point
	void Spawn(){
		Instantiate(objet,new Vector3(38.3f , -4.04f, 0), Quaternion.Euler(0,0,0));
	}
	

}
