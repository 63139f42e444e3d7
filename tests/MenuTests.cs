/*
 * Checks the menu buttons, the sound switch, the pause and its menu, the skin shop and the two
 * carousels. Each test drives scripts by sending single messages through Banc.Envoie, or by
 * running Hote.Image frames when Start or Update must act. It then reads what the scripts wrote:
 * sprites, PlayerPrefs values, Time.timeScale, GUI.skin and the Application fields. Vitrine builds
 * a shop item with the inactive objects and the clip that every skin script uses. Tourne drives a
 * carousel through its two arrow buttons and asserts which piece is raised.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The menus, the pause and the skin shop.
public class MenuTests : Banc
{
	/// <summary>
	/// A LevelButton shows image on enter and imageB on exit, and loads lvl on a click; the stub's
	/// LoadLevel only records the name, which is what these asserts read.
	/// </summary>
	[Fact]
	public void ButtonsShowTheirSpritesAndOpenASceneOrQuit()
	{
		var rendu = Hote.Objet<SpriteRenderer>("jouer");
		var jouer = rendu.gameObject.AddComponent<LevelButton>();
		jouer.image = new Sprite();
		jouer.imageB = new Sprite();
		jouer.lvl = "level 1";
		Envoie(jouer, "OnMouseEnter");
		Assert.Same(jouer.image, rendu.sprite);
		Envoie(jouer, "OnMouseExit");
		Assert.Same(jouer.imageB, rendu.sprite);
		Envoie(jouer, "OnMouseDown");
		Assert.Equal("level 1", Application.loadedLevelName);

		var suivant = Hote.Objet<next>("suivant");
		suivant.LevelName = "level 2";
		Envoie(suivant, "OnMouseDown");
		Assert.Equal("level 2", Application.loadedLevelName);
		var rejouer = Hote.Objet<restart>("rejouer");
		rejouer.SceneName = "level 1";
		Envoie(rejouer, "OnMouseDown");
		Assert.Equal("level 1", Application.loadedLevelName);

		// Banc resets quitRequested, so it is false here whatever earlier tests did.
		Assert.False(Application.quitRequested);
		Envoie(Hote.Objet<QuitButton>("quitter"), "OnMouseDown");
		Assert.True(Application.quitRequested);
	}

	/// <summary>
	/// HoverImageSwap is the reverse of LevelButton: enter shows imageB and exit shows imageA.
	/// imgsouris is checked only on enter and googleplay_img only on exit.
	/// </summary>
	[Fact]
	public void HoverSwapsTheSprite()
	{
		var rendu = Hote.Objet<SpriteRenderer>("bouton");
		var inverse = rendu.gameObject.AddComponent<HoverImageSwap>();
		inverse.imageA = new Sprite();
		inverse.imageB = new Sprite();
		Envoie(inverse, "OnMouseEnter");
		Assert.Same(inverse.imageB, rendu.sprite);
		Envoie(inverse, "OnMouseExit");
		Assert.Same(inverse.imageA, rendu.sprite);

		var souris = Hote.Objet<SpriteRenderer>("souris");
		var image = souris.gameObject.AddComponent<imgsouris>();
		image.image = new Sprite();
		Envoie(image, "OnMouseEnter");
		Assert.Same(image.image, souris.sprite);
		var jeux = Hote.Objet<SpriteRenderer>("jeux");
		var logo = jeux.gameObject.AddComponent<googleplay_img>();
		logo.imageB = new Sprite();
		Envoie(logo, "OnMouseExit");
		Assert.Same(logo.imageB, jeux.sprite);
	}

	/// <summary>
	/// Envoie reaches every enabled script on the object, so each Update goes to both audio and
	/// mute_son. One click sets son to 1, with the crossed-out icon and the listener paused; a
	/// second click restores 0, the plain icon and sound.
	/// </summary>
	[Fact]
	public void SoundSwitchTogglesSonTheIconAndTheListener()
	{
		var icone = Hote.Objet<SpriteRenderer>("son");
		var son = icone.gameObject.AddComponent<audio>();
		son.image = new Sprite();
		son.imageNON = new Sprite();
		icone.gameObject.AddComponent<mute_son>();

		Envoie(son, "OnMouseDown");
		Envoie(son, "Update");
		Assert.Equal(1, PlayerPrefs.GetInt("son"));
		Assert.Same(son.imageNON, icone.sprite);
		Assert.True(AudioListener.pause);

		Envoie(son, "OnMouseDown");
		Envoie(son, "Update");
		Assert.Equal(0, PlayerPrefs.GetInt("son"));
		Assert.Same(son.image, icone.sprite);
		Assert.False(AudioListener.pause);
	}

	/// <summary>
	/// The first frame lets Start run before the click, and timeScale is read only after another
	/// frame. So either the click or the Update that follows may set it.
	/// </summary>
	[Fact]
	public void PauseButtonStopsAndRestartsTime()
	{
		var bouton = Hote.Objet<pause>("pause");
		Hote.Image();
		Envoie(bouton, "OnMouseDown");
		Hote.Image();
		Assert.Equal(0, Time.timeScale);
		Envoie(bouton, "OnMouseDown");
		Hote.Image();
		Assert.Equal(1, Time.timeScale);

		// GUI.skin is a static that Banc does not reset; the assert only needs OnGUI to have
		// assigned this test's skin.
		var habillage = Hote.Objet<skinbuttonespace>("habillage");
		habillage.espaceskin = new GUISkin();
		Envoie(habillage, "OnGUI");
		Assert.Same(habillage.espaceskin, GUI.skin);
	}

	/// <summary>
	/// compteur.compte is static and is not reset by Banc, so its value is captured after the pause
	/// rather than assumed. With timeScale 0 the Began touch must not flip gravity from 1, move the
	/// scenery or raise the count.
	/// </summary>
	[Fact]
	public void NothingMovesOrCountsWhilePaused()
	{
		var bouton = Hote.Objet<pause>("pause");
		Score();
		var corps = Hote.Objet<Rigidbody2D>("perso");
		corps.gameObject.AddComponent<moveperso>();
		var fond = Hote.Objet<movescript>("fond");
		Hote.Image();
		Envoie(bouton, "OnMouseDown");
		Hote.Image();
		var x = fond.transform.position.x;
		var compte = compteur.compte;

		Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
		Hote.Image();
		Assert.Equal(x, fond.transform.position.x);
		Assert.Equal(compte, compteur.compte);
		Assert.Equal(1, corps.gravityScale);
	}

	[Fact]
	public void PauseMenuResumesOrLeavesForTheMenu()
	{
		var menu = Inactif("menu");
		var bouton = Hote.Objet<pause>("pause");
		bouton.Objadetruire = menu;
		// In the stub, GUI.Button is true only for a MouseDown inside the button's rectangle. On
		// the 1280 × 720 screen, x 640 is the centre, and y 100 and y 400 hit two different
		// buttons.
		var reprendre = new Event { type = EventType.MouseDown, mousePosition = new Vector2(640, 100) };
		var quitter = new Event { type = EventType.MouseDown, mousePosition = new Vector2(640, 400) };

		// Before any pause, the quit point loads nothing, so the pause menu answers only while
		// paused.
		Event.current = quitter;
		Envoie(bouton, "OnGUI");
		Assert.Null(Application.loadedLevelName);

		Envoie(bouton, "OnMouseDown");
		Event.current = reprendre;
		Envoie(bouton, "OnGUI");
		Assert.False(bouton.IsPaused);

		Envoie(bouton, "OnMouseDown");
		Event.current = quitter;
		Envoie(bouton, "OnGUI");
		Assert.True(menu.activeSelf);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	/// <summary>
	/// The dynamic binding sets the same public field names on any skin type; a type without one of
	/// them throws at run time. The AudioSource records the cling played on purchase.
	/// </summary>
	static T Vitrine<T>() where T : MonoBehaviour, new()
	{
		var skin = Hote.Objet<T>(typeof(T).Name);
		skin.gameObject.AddComponent<AudioSource>();
		dynamic champs = skin;
		champs.valide = Inactif("valide");
		champs.achete = Inactif("achete");
		champs.canvas = Inactif("canvas");
		champs.cling = new AudioClip();
		return skin;
	}

	/// <summary>
	/// 150 coins end at 50, so this skin costs 100. After the first frame the canvas shows it is
	/// not yet owned. After the click and a frame, the skin is owned and selected as ID 1, the
	/// cling has played exactly once, valide is shown and the canvas is hidden.
	/// </summary>
	[Fact]
	public void BuyingASkinTakesItsPriceOwnsAndSelectsIt()
	{
		PlayerPrefs.SetInt("Moneyscore", 150);
		var skin = Vitrine<skin_Nowel_1>();
		Hote.Image();
		Assert.True(skin.canvas.activeSelf);

		Envoie(skin, "OnMouseDown");
		Hote.Image();
		Assert.Equal(50, PlayerPrefs.GetInt("Moneyscore"));
		Assert.Equal(1, PlayerPrefs.GetInt("skin_nowel_own"));
		Assert.Equal(1, PlayerPrefs.GetInt("skin_sel_ID"));
		Assert.Same(skin.cling, skin.GetComponent<AudioSource>().played.Single());
		Assert.True(skin.valide.activeSelf);
		Assert.False(skin.canvas.activeSelf);
	}

	/// <summary>
	/// 174 coins are not enough for this skin, so the coins, the ownership flag, the selection and
	/// the sound log all stay as they were.
	/// </summary>
	[Fact]
	public void TooFewCoinsBuyNothing()
	{
		PlayerPrefs.SetInt("Moneyscore", 174);
		var skin = Vitrine<skin_Fille_2>();
		Envoie(skin, "OnMouseDown");
		Assert.Equal(174, PlayerPrefs.GetInt("Moneyscore"));
		Assert.Equal(0, PlayerPrefs.GetInt("skin_fille_own"));
		Assert.Equal(0, PlayerPrefs.GetInt("skin_sel_ID"));
		Assert.Empty(skin.GetComponent<AudioSource>().played);
	}

	/// <summary>
	/// Nothing sets skin_sel_ID, so it reads 0 and skin_base_0 shows as selected while the owned
	/// barbu shows achete. Selecting the barbu costs nothing, and on the next frame each skin
	/// redraws from the shared skin_sel_ID.
	/// </summary>
	[Fact]
	public void AnOwnedSkinIsSelectedWithoutPaying()
	{
		PlayerPrefs.SetInt("Moneyscore", 500);
		PlayerPrefs.SetInt("skin_barbu_own", 1);
		var barbu = Vitrine<skin_barbu_3>();
		var base0 = Vitrine<skin_base_0>();
		Hote.Image();
		Assert.True(barbu.achete.activeSelf);
		Assert.True(base0.valide.activeSelf);

		Envoie(barbu, "OnMouseDown");
		Hote.Image();
		Assert.Equal(3, PlayerPrefs.GetInt("skin_sel_ID"));
		Assert.Equal(500, PlayerPrefs.GetInt("Moneyscore"));
		Assert.True(barbu.valide.activeSelf);
		Assert.True(base0.achete.activeSelf);
	}

	/// <summary>
	/// Achievement skins are not bought: 1000 coins do not unlock ID 80, and only the saved
	/// skin_81_own = 1 lets ID 81 be selected.
	/// </summary>
	[Fact]
	public void AchievementSkinIsSelectedOnlyWhenOwned()
	{
		PlayerPrefs.SetInt("skin_81_own", 1);
		PlayerPrefs.SetInt("Moneyscore", 1000);
		var verrouille = Vitrine<skin_ach_80>();
		var gagne = Vitrine<skin_ach_81>();

		Envoie(verrouille, "OnMouseDown");
		Hote.Image();
		Assert.Equal(0, PlayerPrefs.GetInt("skin_sel_ID"));
		Assert.True(verrouille.canvas.activeSelf);
		Assert.Equal(1000, PlayerPrefs.GetInt("Moneyscore"));

		Envoie(gagne, "OnMouseDown");
		Hote.Image();
		Assert.Equal(81, PlayerPrefs.GetInt("skin_sel_ID"));
		Assert.True(gagne.valide.activeSelf);
	}

	// Steps the carousel back from the first skin and forward again, checking which skin shows.
	static void Tourne(MonoBehaviour carrousel, int premier, MonoBehaviour plus, MonoBehaviour moins)
	{
		// Reflection fills the carousel's fields ID_premier to ID_premier + 5; a missing field
		// makes GetField return null and SetValue throw.
		var pieces = Enumerable.Range(premier, 6).Select(id => Hote.Point("ID_" + id)).ToArray();
		for (var i = 0; i < 6; i++)
			carrousel.GetType().GetField("ID_" + (premier + i)).SetValue(carrousel, pieces[i]);
		Hote.Image();
		// The piece on show sits at y = -3.58 and the hidden ones at y = 8. One step back from the
		// first piece wraps to the sixth (index 5), and two steps forward go 5 → 0 → 1.
		Assert.Equal(-3.58f, pieces[0].transform.position.y);
		Envoie(moins, "OnMouseDown");
		Hote.Image();
		Assert.Equal(-3.58f, pieces[5].transform.position.y);
		Assert.Equal(8, pieces[0].transform.position.y);
		Envoie(plus, "OnMouseDown");
		Envoie(plus, "OnMouseDown");
		Hote.Image();
		Assert.Equal(-3.58f, pieces[1].transform.position.y);
		Assert.Equal(8, pieces[5].transform.position.y);
	}

	/// <summary>
	/// The shop carousel uses IDs 0 to 5 and the achievement carousel uses IDs 80 to 85.
	/// </summary>
	[Fact]
	public void CarouselsWrapBothWays()
	{
		var boutique = Hote.Objet<deplacement>("boutique");
		var plus = Hote.Objet<flecheplus>("plus");
		var moins = Hote.Objet<flechemoins>("moins");
		plus.deplacement = moins.deplacement = boutique;
		Tourne(boutique, 0, plus, moins);

		var trophees = Hote.Objet<deplacementreward>("trophees");
		var plusachv = Hote.Objet<flecheplusachv>("plus");
		var moinsachv = Hote.Objet<flechemoinsachv>("moins");
		plusachv.deplacementreward = moinsachv.deplacementreward = trophees;
		Tourne(trophees, 80, plusachv, moinsachv);
	}
}
