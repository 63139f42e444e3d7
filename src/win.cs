using UnityEngine;

public class win : MonoBehaviour {
	public string WIN;

	void OnCollisionEnter2D(Collision2D coll)
	{
		//if character touch win Objet go to next scene
		if (coll.gameObject.tag == "Win"){


			Application.LoadLevel (WIN);
		}
	}
}
