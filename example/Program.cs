// Plays the host's part, as Unity would: builds the run level from the project's own scripts on the
// engine stand-in (stubs/UnityEngine), then runs frames of 1/60 s with a touch each second.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Shared by Main and the tests, which build objects through Point, Objet and Pics and move time
/// only through Image; its set of started objects lasts as long as the process.
/// </summary>
public static class Hote
{
	/// <summary>
	/// Objects already sent Start. HashSet.Add returns true only the first time, so each object
	/// gets Start once, and no entry is ever removed.
	/// </summary>
	static readonly HashSet<GameObject> demarres = new HashSet<GameObject>();

	// One frame: Start once for each new object's enabled scripts, then Update on every enabled
	// script of the active objects, with deltaTime scaled by timeScale.
	public static void Image(float duree = 1 / 60f)
	{
		// deltaTime is scaled before Time.time advances, so a pause with timeScale 0 freezes both:
		// 1/60 × 0 = 0.
		Time.deltaTime = duree * Time.timeScale;
		Time.time += Time.deltaTime;
		// A snapshot of the active objects, found through the Transform that every GameObject
		// gets. Objects made during this frame's Start or Update wait for the next frame to get
		// their Start.
		var objets = Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).ToList();
		foreach (var objet in objets.Where(demarres.Add))
			objet.SendMessage("Start");
		// Every Start of the frame has already run, so Update also reaches objects that were
		// started just above.
		foreach (var objet in objets)
			objet.SendMessage("Update");
	}

	// The scripts of the objects that Instantiate made, leaving out their templates.
	public static T[] Clones<T>() where T : Component =>
		Object.FindObjectsOfType<T>().Where(script => script.gameObject.name.EndsWith("(Clone)")).ToArray();

	/// <summary>
	/// A bare object holding only its Transform, placed at (x, y, 0) and already in the scene
	/// through the GameObject constructor.
	/// </summary>
	public static GameObject Point(string nom, float x = 0, float y = 0)
	{
		var objet = new GameObject(nom);
		objet.transform.position = new Vector3(x, y, 0);
		return objet;
	}

	public static T Objet<T>(string nom, float x = 0, float y = 0) where T : Component, new() => Point(nom, x, y).AddComponent<T>();

	// A spike template: its clones move and leave once the spawner enables their vitessepic and destroyclone.
	static pic ModelePic(string nom, float y, GameObject fin)
	{
		// Placed at x = 100, far to the right of the spawn points at x = 16.2.
		var modele = Objet<pic>(nom, 100, y);
		modele.Objadetruire = fin;
		// Disabled here so the template itself stays still; Instantiate copies these components
		// with enabled still false.
		modele.gameObject.AddComponent<vitessepic>().enabled = false;
		modele.gameObject.AddComponent<destroyclone>().enabled = false;
		return modele;
	}

	public static create_random_pic Pics(compteur score, GameObject fin)
	{
		var pics = Objet<create_random_pic>("pics");
		pics.compteur = score;
		// Each template's y equals the y of its spawn point below.
		pics.objet_bas = ModelePic("pic bas", -4.18f, fin).gameObject;
		pics.objet_haut = ModelePic("pic haut", 3.981f, fin).gameObject;
		pics.positionspawn_bas = Point("spawn bas", 16.2f, -4.18f);
		pics.positionspawn_haut = Point("spawn haut", 16.2f, 3.981f);
		// The starting delay range; RunTests expects this same pair while the score is 10.
		pics.MinInterval = 1.0f;
		pics.MaxInterval = 1.6f;
		return pics;
	}

	public static void Main(string[] args)
	{
		// Length of the run in seconds, 30 by default; each second is 60 frames, so 30 gives 1800.
		// An argument that is not an integer throws.
		var secondes = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 30;

		var perso = Objet<Rigidbody2D>("perso", -5.37f, 0);
		perso.gameObject.tag = "perso";
		perso.gameObject.AddComponent<SpriteRenderer>();
		perso.gameObject.AddComponent<Animator>();
		// With no skin_sel_ID saved, GetInt returns 0, so only the sprite for ID 0 is supplied.
		perso.gameObject.AddComponent<perso_choose>().Sprite_0 = new Sprite { name = "skin de base" };
		perso.gameObject.AddComponent<moveperso>();

		var score = Objet<compteur>("score");
		score.Text = score.gameObject.AddComponent<Text>();
		var argent = Objet<compteur_money>("argent");
		argent.Text = argent.gameObject.AddComponent<Text>();

		// The spike templates and the pause button both receive this inactive object, and the last
		// report prints whether the spike hit turned it on.
		var fin = new GameObject("fin de partie");
		fin.SetActive(false);
		Pics(score, fin);

		Objet<create_random>("pieces").objet = Objet<destroy_point>("piece", 100, -4.04f).gameObject;
		Objet<pause>("pause").Objadetruire = fin;

		for (var image = 1; image <= secondes * 60; image++)
		{
			// A Began touch comes on frames 1, 61, 121 and so on, one per second; other frames get
			// an empty array, so touchCount is 0.
			Input.touches = image % 60 == 1 ? new[] { new Touch { phase = TouchPhase.Began } } : new Touch[0];
			// Halfway through (frame 900 of 1800 by default) the perso collides with the first
			// coin clone; First throws if no coin has been spawned yet.
			if (image == secondes * 30)
			{
				var piece = Clones<destroy_point>().First();
				piece.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(perso.gameObject));
			}
			Hote.Image();
			// Every 300 frames, which is every 5 s of game time at timeScale 1.
			if (image % 300 == 0)
				Console.WriteLine("{0,3} s  score {1,3}  vitesses {2:0.000} {3:0.000} {4:0.000}  gravite {5,2}  pics {6}  pieces {7}  Moneyscore {8}",
					image / 60, score.Text.text, movescript.speed, vitessepic.vitesse, movescriptreverse.speed, perso.gravityScale,
					Object.FindObjectsOfType<vitessepic>().Count(v => v.enabled),
					Clones<destroy_point>().Length,
					PlayerPrefs.GetInt("Moneyscore"));
		}

		// The newest spike clone hits the perso. RunTests expects this to save Score_last_game and
		// TimeScore, show fin and load "end fail level 1".
		var dernierPic = Clones<pic>().Last();
		dernierPic.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(perso.gameObject));
		Console.WriteLine("Score_last_game {0}  TimeScore {1}  fin de partie affichee {2}  niveau charge \"{3}\"",
			PlayerPrefs.GetInt("Score_last_game"), PlayerPrefs.GetInt("TimeScore"), fin.activeSelf, Application.loadedLevelName);

		var meilleur = Objet<bestscore>("meilleur score");
		meilleur.Text = meilleur.gameObject.AddComponent<Text>();
		// No more frames run, so the best-score script gets its Update directly.
		meilleur.gameObject.SendMessage("Update");
		Console.WriteLine("meilleur score affiche : " + meilleur.Text.text);
	}
}
