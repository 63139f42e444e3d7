/*
 * Shop entry for a skin priced with prix and stored under its own ownership key. Update hides all
 * three objects through Desacall, then shows canvas while the skin is unowned, achete when it is
 * owned but not selected, and valide when skin_sel_ID equals ID_skin. Clicking selects an owned
 * skin or buys an unowned one if Moneyscore covers the price. perso_choose uses the saved ID when
 * it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class skin_Nowel_1 : MonoBehaviour
{
    public GameObject valide;

    public GameObject achete;

    public GameObject canvas;

    public string skin = "skin_nowel_own";

    public int ID_skin = 1;

    public int prix = 100;

    public AudioClip cling;

    public virtual void Start() {}

    public virtual void Update()
    {
        // GetInt gives 0 for a key that was never set, so a skin never bought shows canvas.
        if (PlayerPrefs.GetInt(skin) == 0)
        {
            Desacall ();
            canvas.SetActive (active: true);
        }
        else if (PlayerPrefs.GetInt(skin) == 1 && PlayerPrefs.GetInt("skin_sel_ID") != ID_skin)
        {
            Desacall ();
            achete.SetActive (active: true);
        }
        else if (PlayerPrefs.GetInt(skin) == 1 && PlayerPrefs.GetInt("skin_sel_ID") == ID_skin)
        {
            Desacall ();
            valide.SetActive (active: true);
        }
    }

    public virtual void Desacall()
    {
        valide.SetActive (active: false);
        achete.SetActive (active: false);
        canvas.SetActive (active: false);
    }

    public virtual void OnMouseDown()
    {
        // Clicking the skin that is already selected matches neither branch and does nothing.
        if (PlayerPrefs.GetInt(skin) == 1 && PlayerPrefs.GetInt("skin_sel_ID") != ID_skin)
        {
            Desacall ();
            valide.SetActive (active: true);
            PlayerPrefs.SetInt ("skin_sel_ID", ID_skin);
        }
        else if (PlayerPrefs.GetInt(skin) == 0 && PlayerPrefs.GetInt("Moneyscore") >= prix)
        {
            PlayerPrefs.SetInt ("Moneyscore", PlayerPrefs.GetInt("Moneyscore") - prix);
            PlayerPrefs.SetInt (skin, 1);
            GetComponent<AudioSource> ().PlayOneShot (cling);
            PlayerPrefs.SetInt ("skin_sel_ID", ID_skin);
        }
    }
}
