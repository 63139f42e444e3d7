using UnityEngine;

public class seau : MonoBehaviour {
	
	public int nombreSeconde;
	public timer Timer; 

	void Update()
	{
		//use script timer make by other
		Timer = (timer)GameObject.FindWithTag("compteur").GetComponent(typeof(timer));
	}

	void OnCollisionEnter2D(Collision2D coll) {
		
		// Adds nombreSeconde to the countdown of the object tagged compteur, then removes the
		// bucket.
		if (coll.gameObject.tag == "perso") {

			//add time to timer
			Timer.decompte = nombreSeconde + Timer.decompte;	
			Destroy (gameObject);
			
		}
	}
}
