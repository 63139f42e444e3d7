using UnityEngine;

public class moveperso : MonoBehaviour {

	static public bool ToucheSol;
	public movescript script1;
	public vitessepic script2;
	public movescriptreverse script3;
	public float constantevit;


	// Use this for initialization to begin vit must be init in 4 script
	void Start () {
		// Resets the three shared static speeds to 0.11, because static values carry over from the
		// previous run.
		constantevit = 0.003f;
		movescript.speed = 0.11f;
		vitessepic.vitesse = 0.11f;
		movescriptreverse.speed = 0.11f;


	}
	
	// Update is called once per frame
	void Update () {
		//void for global + if touch or press key personnage move
		Quaternion rotation = transform.rotation;
		// Cancels rotation from collisions every frame and pins x at -5.37, so the player moves
		// only vertically while the world scrolls.
		rotation.x = 0;
		transform.rotation = rotation;
		rotation = transform.rotation;
		rotation.y = 0;
		transform.rotation = rotation;
		rotation = transform.rotation;
		rotation.z = 0;
		transform.rotation = rotation;
		Vector3 position = transform.position;
		position.x = -5.37f;
		transform.position = position;

		
		if (Time.timeScale != 0) {
			if (Input.touchCount > 0) {
				if (Input.GetTouch (0).phase == TouchPhase.Began) {
					// Only a touch's first frame flips gravity, so a held finger flips once.
					GetComponent<Rigidbody2D>().gravityScale = GetComponent<Rigidbody2D>().gravityScale*-1;
					//SET the speed for + easy difficulty
					movescript.speed += constantevit;
					// Each flip adds 0.003 to all three speeds. For example, 0.11 becomes 0.14
					// after 10 flips.
					vitessepic.vitesse += constantevit;
					movescriptreverse.speed += constantevit;

				}
			}
		}
}
}
