using UnityEngine;

public class destroyclone : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Each clone removes itself 12 seconds after Start, so spawned objects don't pile up.
		Destroy (gameObject, 12);
	}
}
