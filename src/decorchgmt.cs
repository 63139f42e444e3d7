using UnityEngine;

public class decorchgmt : MonoBehaviour {
	
	public int numalea;

	public GameObject decor1;
	public GameObject decor2;

	// Use this for initialization
	void Start () {
		//math
		numalea = UnityEngine.Random.Range(1,100);

		//desactiver tout les decors
		desactive();

		//condition pour déterminer quel decor spawn
		//decors spawn aléatoirement 
		if(numalea < 75)

		{
			// Range(1,100) on ints gives 1 to 99, so 74 of 99 values pick decor1 and 25 pick
			// decor2.
			desactive();
			decor1.SetActive(true);
		}
			
		

		else if (numalea >= 75)

		{
			// decor2 runs with this object's AudioSource muted.
			desactive();
			decor2.SetActive(true);
			//on mute le son autonome du decor
			GetComponent<AudioSource>().mute = true;
		}
			

		else
		{
			desactive();
			decor1.SetActive(true);
		}
		}

	//pour desactiver tout les decor
	public void desactive()
	{
		decor1.SetActive(false);
		decor2.SetActive(false);

	}
}
