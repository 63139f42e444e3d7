using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The scripts share statics (PlayerPrefs, Time, the scene), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene with nothing saved and the game unpaused.
public abstract class Banc
{
	protected Banc()
	{
		foreach (var transform in Object.FindObjectsOfType<Transform>())
			Object.Destroy(transform.gameObject);
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Input.touches = new Touch[0];
		Input.keysDown.Clear();
		Application.loadedLevelName = null;
		Application.quitRequested = false;
		Event.current = null;
	}

	protected static void Envoie(Component script, string message, object valeur = null) =>
		script.gameObject.SendMessage(message, valeur);

	protected static void Touche(Component script, GameObject autre) =>
		Envoie(script, "OnCollisionEnter2D", new Collision2D(autre));

	protected static GameObject Perso(string tag = "perso")
	{
		var perso = Hote.Point("perso");
		perso.tag = tag;
		return perso;
	}

	protected static compteur Score()
	{
		var score = Hote.Objet<compteur>("score");
		score.Text = score.gameObject.AddComponent<UnityEngine.UI.Text>();
		return score;
	}

	protected static GameObject Inactif(string nom)
	{
		var objet = new GameObject(nom);
		objet.SetActive(false);
		return objet;
	}

	protected static bool EnScene(Object objet) =>
		System.Array.Exists(Object.FindObjectsOfType<Transform>(), transform => transform.gameObject == ((objet as Component)?.gameObject ?? objet));
}
