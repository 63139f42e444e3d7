/*
 * Checks the run: the gravity flip and speed-up on touch, scrolling scenery, spike and coin
 * spawners, score saving, the timed level, mines, the arrow and jump controls and the random
 * decor. Most tests build objects with the Hote helpers and pick Hote.Image durations that land
 * just before or just past a timed threshold. Others set a spawner's public fields, such as temps
 * = 99 to pass any delay, and send one Update. Banc resets neither Time.time nor the scripts'
 * statics, so tests compare times as differences and set compteur.compte themselves where it
 * matters.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The run, its spikes, score and coins, the timed level and the controls.
public class RunTests : Banc
{
	/// <summary>
	/// A single Began touch, shared by the tests that need one.
	/// </summary>
	static readonly Touch[] Debut = { new Touch { phase = TouchPhase.Began } };

	/// <summary>
	/// The first frame, with no touch, leaves gravity at 1 and is expected to snap x from 3 to
	/// -5.37 and the z rotation from 30° back to 0. A Began touch flips gravity to -1 and sets all
	/// three speeds to 0.113. A Stationary touch then changes neither, so only Began counts.
	/// </summary>
	[Fact]
	public void TouchFlipsGravityOnceAndSpeedsUpTheRun()
	{
		var corps = Hote.Objet<Rigidbody2D>("perso", 3, 1);
		corps.gameObject.AddComponent<moveperso>();
		corps.transform.rotation = Quaternion.Euler(0, 0, 30);
		Hote.Image();
		Assert.Equal(1, corps.gravityScale);
		Assert.Equal(-5.37f, corps.transform.position.x);
		Assert.Equal(0, corps.transform.rotation.z);

		Input.touches = Debut;
		Hote.Image();
		Assert.Equal(-1, corps.gravityScale);
		Assert.Equal(0.113f, movescript.speed, 5);
		Assert.Equal(0.113f, vitessepic.vitesse, 5);
		Assert.Equal(0.113f, movescriptreverse.speed, 5);

		Input.touches = new[] { new Touch { phase = TouchPhase.Stationary } };
		Hote.Image();
		Assert.Equal(-1, corps.gravityScale);
		Assert.Equal(0.113f, movescript.speed, 5);
	}

	/// <summary>
	/// Each piece starts just past where it wraps and is expected elsewhere after one frame, e.g.
	/// monde from -72.45 to -6.1. envers is turned 180° about y, so the stub's Translate flips its
	/// local x and it moves the other way in the world.
	/// </summary>
	[Fact]
	public void SceneryScrollsAndWrapsAndSpacePlaysTheAnimations()
	{
		var monde = Hote.Objet<movescript>("monde", -72.45f);
		var envers = Hote.Objet<movescriptreverse>("envers", 2.85f);
		envers.transform.rotation = Quaternion.Euler(0, 180, 0);
		var nuage = Hote.Objet<movenuage>("nuage", -42.999f);
		var montagnes = Hote.Objet<montagne>("montagne", -24.9995f);
		var eponges = Hote.Objet<eponge>("eponge", 13.96f);
		var saut = Hote.Objet<Animation>("saut");
		saut.gameObject.AddComponent<moveanim>();
		var retour = Hote.Objet<Animation>("retour");
		retour.gameObject.AddComponent<reverse>();
		Input.keysDown.Add(KeyCode.Space);
		Hote.Image();
		Assert.Equal(-6.1f, monde.transform.position.x);
		Assert.Equal(69.2f, envers.transform.position.x);
		Assert.Equal(53, nuage.transform.position.x);
		Assert.Equal(24, montagnes.transform.position.x);
		Assert.Equal(-15, eponges.transform.position.x);
		Assert.True(saut.IsPlaying("return1"));
		Assert.True(retour.IsPlaying("reverse"));
	}

	/// <summary>
	/// 600 frames make 10 s. Enabled spike clones are then expected on both rows and already left
	/// of the spawn x of 16.2.
	/// </summary>
	[Fact]
	public void SpikesSpawnOnBothSidesAsTheRunGoes()
	{
		var score = Score();
		Hote.Pics(score, Inactif("fin"));
		for (var image = 0; image < 600; image++)
			Hote.Image();
		var pics = Hote.Clones<vitessepic>().Where(pic => pic.enabled).Select(pic => pic.transform.position).ToArray();
		Assert.Contains(pics, position => position.y == -4.18f && position.x < 16.2f);
		Assert.Contains(pics, position => position.y == 3.981f && position.x < 16.2f);
	}

	/// <summary>
	/// Start is sent directly, without a frame, so the first clone_bas and clone_haut exist as soon
	/// as this returns.
	/// </summary>
	static create_random_pic Lanceur()
	{
		var pics = Hote.Pics(Score(), Inactif("fin"));
		Envoie(pics, "Start");
		return pics;
	}

	/// <summary>
	/// Each row gives a score and the delay range expected at that tier, e.g. 1.0–1.6 at 10 and
	/// 0.2–0.5 at 250.
	/// </summary>
	[Theory]
	[InlineData(10, 1.0f, 1.6f)]
	[InlineData(30, 0.8f, 1.4f)]
	[InlineData(60, 0.75f, 1.3f)]
	[InlineData(90, 0.6f, 1.1f)]
	[InlineData(110, 0.5f, 0.9f)]
	[InlineData(140, 0.4f, 0.8f)]
	[InlineData(160, 0.35f, 0.7f)]
	[InlineData(190, 0.3f, 0.6f)]
	[InlineData(250, 0.2f, 0.5f)]
	public void SpikeDelayRangeShrinksEachTier(float score, float min, float max)
	{
		var pics = Lanceur();
		compteur.compte = score;
		Envoie(pics, "Update");
		Assert.Equal(min, pics.MinInterval);
		Assert.Equal(max, pics.MaxInterval);
	}

	/// <summary>
	/// Two top spikes in a row (compteur_spawn_haut = 2) and an elapsed delay force the next spike
	/// to the bottom spawn at (16.2, -4.18), which sets the bottom count to 1 and the top count to
	/// 0. The second half checks the mirror case.
	/// </summary>
	[Fact]
	public void TwoSpikesInARowForceTheOtherSide()
	{
		var pics = Lanceur();
		pics.clone_haut.transform.position = new Vector3(0, 3.981f, 0);
		pics.compteur_spawn_haut = 2;
		pics.temps = 99;
		Envoie(pics, "Update");
		Assert.Equal(new Vector3(16.2f, -4.18f, 0), pics.clone_bas.transform.position);
		Assert.Equal(1, pics.compteur_spawn_bas);
		Assert.Equal(0, pics.compteur_spawn_haut);

		pics.clone_bas.transform.position = new Vector3(0, -4.18f, 0);
		pics.compteur_spawn_bas = 2;
		pics.temps = 99;
		Envoie(pics, "Update");
		Assert.Equal(new Vector3(16.2f, 3.981f, 0), pics.clone_haut.transform.position);
		Assert.Equal(1, pics.compteur_spawn_haut);
		Assert.Equal(0, pics.compteur_spawn_bas);
	}

	/// <summary>
	/// At x = 8 the top clone is about 11.57 units from the bottom spawn point (8.2 across, 8.16
	/// down), past the eleven in the test name. The bottom spike is then made and temps restarts at
	/// 0.
	/// </summary>
	[Fact]
	public void BottomSpikeWaitsUntilTheTopOneIsElevenUnitsAway()
	{
		var pics = Lanceur();
		var precedent = pics.clone_bas;
		pics.@bool = 1;
		pics.temps = 99;
		Envoie(pics, "Update");
		Assert.Same(precedent, pics.clone_bas);

		pics.clone_haut.transform.position = new Vector3(8, 3.981f, 0);
		Envoie(pics, "Update");
		Assert.NotSame(precedent, pics.clone_bas);
		Assert.Equal(0, pics.temps);
	}

	/// <summary>
	/// Counted from the spawn, the three frames reach +1, +12.5 and +13.5 s. The clone is still
	/// present at +12.5 and gone at +13.5, which fits a twelve-second timer started during the
	/// first frame.
	/// </summary>
	[Fact]
	public void SpikesLeaveAfterTwelveSecondsOrOnTheDestroyZone()
	{
		var pics = Lanceur();
		pics.Spawn_bas();
		var clone = pics.clone_bas;
		Hote.Image(1);
		Hote.Image(11.5f);
		Assert.True(EnScene(clone));
		Hote.Image(1);
		Assert.False(EnScene(clone));

		// pic_destroy stays after the perso's hit and leaves only when hit by an object tagged
		// destroy.
		var pic = Hote.Objet<pic_destroy>("pic");
		Touche(pic, Perso());
		Assert.True(EnScene(pic));
		Touche(pic, Perso("destroy"));
		Assert.False(EnScene(pic));
	}

	[Fact]
	public void SpikeHitSavesTheScoreAndEndsTheRun()
	{
		var score = Score();
		var fin = Inactif("fin");
		var pique = Hote.Objet<pic>("pic");
		pique.Objadetruire = fin;
		// After 2.6 s of frames the displayed score is 3, while the value saved on the hit is 2.
		// bestscore then shows the saved TimeScore of 2.
		Hote.Image(1);
		Hote.Image(1);
		Hote.Image(0.6f);
		Assert.Equal("3", score.Text.text);

		Touche(pique, Perso());
		Assert.Equal(2, PlayerPrefs.GetInt("Score_last_game"));
		Assert.Equal(2, PlayerPrefs.GetInt("TimeScore"));
		Assert.True(fin.activeSelf);
		Assert.Equal("end fail level 1", Application.loadedLevelName);

		var meilleur = Hote.Objet<bestscore>("meilleur");
		meilleur.Text = meilleur.gameObject.AddComponent<Text>();
		Envoie(meilleur, "Update");
		Assert.Equal("2", meilleur.Text.text);
	}

	[Fact]
	public void BestScoreIsRaisedOnlyWhenBeatenAndOnlyByThePlayer()
	{
		var fin = Inactif("fin");
		var pique = Hote.Objet<pic>("pic");
		pique.Objadetruire = fin;
		// The best score is 10. A compte of 7.9 hit by an object tagged sol changes nothing. The
		// perso's hit saves 7 as the last score and leaves the best at 10, because 7 does not beat
		// it.
		PlayerPrefs.SetInt("TimeScore", 10);
		compteur.compte = 7.9f;
		Touche(pique, Perso("sol"));
		Assert.Equal(0, PlayerPrefs.GetInt("Score_last_game"));
		Assert.False(fin.activeSelf);
		Assert.Null(Application.loadedLevelName);

		Touche(pique, Perso());
		Assert.Equal(7, PlayerPrefs.GetInt("Score_last_game"));
		Assert.Equal(10, PlayerPrefs.GetInt("TimeScore"));
	}

	/// <summary>
	/// Both coins leave the scene on touch, and together they raise the money shown after the next
	/// frame to 11.
	/// </summary>
	[Fact]
	public void CoinsGoAndAddToMoneyscore()
	{
		var argent = Hote.Objet<compteur_money>("argent");
		argent.Text = argent.gameObject.AddComponent<Text>();
		var piece = Hote.Objet<destroy_point>("piece");
		var bonus = Hote.Objet<destroy_point_PLUS>("bonus");
		var perso = Perso();
		Touche(piece, perso);
		Touche(bonus, perso);
		Assert.False(EnScene(piece));
		Assert.False(EnScene(bonus));
		Hote.Image();
		Assert.Equal("11", argent.Text.text);
	}

	[Fact]
	public void CoinSpawnersKeepTheirPaceAndBonusShare()
	{
		// The first frame spawns a coin at (38.3, -4.04). The second coin is not there after 4.9 s
		// and appears after 5.0 s.
		Hote.Objet<create_random>("pieces").objet = Hote.Objet<destroy_point>("piece", 100).gameObject;
		Hote.Image();
		Assert.Equal(new Vector3(38.3f, -4.04f, 0), Hote.Clones<destroy_point>().Single().transform.position);
		Hote.Image(4.9f);
		Assert.Single(Hote.Clones<destroy_point>());
		Hote.Image(0.1f);
		Assert.Equal(2, Hote.Clones<destroy_point>().Length);

		var vaisselle = Hote.Objet<spawn_vaisselle>("vaisselle");
		vaisselle.objet = Hote.Objet<vitesse_lave>("fourchette", 100).gameObject;
		vaisselle.objet2 = Hote.Objet<vitesse_lave>("couteau", 100).gameObject;
		// Both dish templates are disabled, so the asserts can tell a clone that the spawner has
		// enabled.
		vaisselle.objet.GetComponent<vitesse_lave>().enabled = vaisselle.objet2.GetComponent<vitesse_lave>().enabled = false;
		Envoie(vaisselle, "Start");
		Assert.InRange(vaisselle.numalea, 4, 10);
		vaisselle.temps = 99;
		// With the delay passed, @bool = 80 spawns only objet2, at (16.2, pos), and enables its
		// vitesse_lave, while @bool = 79 spawns objet.
		vaisselle.@bool = 80;
		vaisselle.pos = 1;
		Envoie(vaisselle, "Update");
		Assert.Null(vaisselle.clone);
		Assert.Equal(new Vector3(16.2f, 1, 0), vaisselle.clone2.transform.position);
		Assert.True(vaisselle.clone2.GetComponent<vitesse_lave>().enabled);
		vaisselle.temps = 99;
		vaisselle.@bool = 79;
		Envoie(vaisselle, "Update");
		Assert.NotNull(vaisselle.clone);
	}

	[Fact]
	public void CharacterWearsTheChosenSkin()
	{
		// A saved skin_sel_ID of 82 is expected to set both Sprite_82 and Anim_82 on the perso
		// after its first frame.
		PlayerPrefs.SetInt("skin_sel_ID", 82);
		var rendu = Hote.Objet<SpriteRenderer>("perso");
		var animateur = rendu.gameObject.AddComponent<Animator>();
		var choix = rendu.gameObject.AddComponent<perso_choose>();
		choix.Sprite_82 = new Sprite();
		choix.Anim_82 = new RuntimeAnimatorController();
		Hote.Image();
		Assert.Same(choix.Sprite_82, rendu.sprite);
		Assert.Same(choix.Anim_82, animateur.runtimeAnimatorController);
	}

	[Fact]
	public void CountdownTakesBucketSecondsAndEndsAtZero()
	{
		var decompte = Hote.Objet<timer>("compteur");
		decompte.gameObject.tag = "compteur";
		decompte.Text = decompte.gameObject.AddComponent<Text>();
		decompte.end = "end level 2";
		var seau = Hote.Objet<seau>("seau");
		seau.nombreSeconde = 5;
		// Four seconds leave 6 on the countdown. The bucket's 5 s bring it to 11 and remove the
		// bucket. After 10 s more the level has not ended, and the last second shows 0 and loads
		// end.
		Hote.Image(4);
		Assert.Equal("6", decompte.Text.text);

		Touche(seau, Perso());
		Assert.Equal(11, decompte.decompte);
		Assert.False(EnScene(seau));
		Hote.Image(10);
		Assert.Null(Application.loadedLevelName);
		Hote.Image(1);
		Assert.Equal("0", decompte.Text.text);
		Assert.Equal("end level 2", Application.loadedLevelName);
	}

	[Fact]
	public void MinesAndTheWinFlagAnswerOnlyTheirTag()
	{
		// The disarmed mine ignores an object tagged sol and leaves on the perso's hit. The live
		// mine loads "end fail level 1". The flag ignores the perso and loads WIN only for an
		// object tagged Win.
		var perso = Perso();
		var desamorcee = Hote.Objet<minedesamorce>("mine");
		Touche(desamorcee, Perso("sol"));
		Assert.True(EnScene(desamorcee));
		Touche(desamorcee, perso);
		Assert.False(EnScene(desamorcee));

		Touche(Hote.Objet<minedestruc>("mine"), perso);
		Assert.Equal("end fail level 1", Application.loadedLevelName);

		var arrivee = Hote.Objet<win>("perso");
		arrivee.WIN = "WIN";
		Touche(arrivee, perso);
		Assert.Equal("end fail level 1", Application.loadedLevelName);
		Touche(arrivee, Perso("Win"));
		Assert.Equal("WIN", Application.loadedLevelName);
	}

	[Fact]
	public void HeldArrowsMoveThePersoUnlessPaused()
	{
		var perso = Perso();
		var gauche = Hote.Objet<MoveLeftButton>("gauche");
		var droite = Hote.Objet<MoveRightButton>("droite");
		// One frame to the left gives -0.3. Two frames to the right give +0.3, a step of 0.3 per
		// frame. At timeScale 0 the position stays.
		Envoie(gauche, "OnMouseDown");
		Hote.Image();
		Assert.Equal(-0.3f, perso.transform.position.x, 4);
		Envoie(gauche, "OnMouseUp");
		Envoie(droite, "OnMouseDown");
		Hote.Image();
		Hote.Image();
		Assert.Equal(0.3f, perso.transform.position.x, 4);
		Time.timeScale = 0;
		Hote.Image();
		Assert.Equal(0.3f, perso.transform.position.x, 4);

		var espace = Hote.Objet<controleespace>("espace");
		Envoie(espace, "OnMouseDown");
		// pushespace is static: it is on while the space button is held and off once it is
		// released.
		Assert.True(controleespace.pushespace);
		Envoie(espace, "OnMouseUp");
		Assert.False(controleespace.pushespace);
	}

	[Fact]
	public void JumpHappensOnlyWhileTouchingTheGround()
	{
		var corps = Hote.Objet<Rigidbody2D>("perso");
		var son = corps.gameObject.AddComponent<AudioSource>();
		var saut = corps.gameObject.AddComponent<buttonjump>();
		saut.sautperso = new AudioClip();
		var sol = Hote.Point("sol");
		// While the perso touches the ground, saut gives y velocity 24 and plays the clip once.
		// The stub's AddForce adds force × 0.02, so from rest that matches one push of 1200. After
		// OnCollisionExit2D neither changes.
		Touche(saut, sol);
		saut.saut();
		Assert.Equal(24, corps.velocity.y, 3);
		Assert.Same(saut.sautperso, son.played.Single());

		Envoie(saut, "OnCollisionExit2D", new Collision2D(sol));
		saut.saut();
		Assert.Equal(24, corps.velocity.y, 3);
		Assert.Single(son.played);
	}

	[Fact]
	public void OneOfTwoDecorsIsShownTheSecondAboutOneTimeInFour()
	{
		// A fixed seed makes the 400 draws repeat from run to run. Each Start must show exactly
		// one decor, and mute the sound exactly when decor2 is shown. About one in four of 400 is
		// 100, and the test accepts 70 to 130.
		Random.InitState(7);
		var son = Hote.Objet<AudioSource>("decor");
		var decor = son.gameObject.AddComponent<decorchgmt>();
		decor.decor1 = Inactif("decor1");
		decor.decor2 = Inactif("decor2");
		var secondes = 0;
		for (var essai = 0; essai < 400; essai++)
		{
			son.mute = false;
			Envoie(decor, "Start");
			Assert.NotEqual(decor.decor1.activeSelf, decor.decor2.activeSelf);
			Assert.Equal(decor.decor2.activeSelf, son.mute);
			secondes += decor.decor2.activeSelf ? 1 : 0;
		}
		Assert.InRange(secondes, 70, 130);
	}
}
