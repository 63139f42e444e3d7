/*
 * Shop entry for one skin that is bought with the saved Moneyscore and can then be selected. Each
 * frame, Update picks one of three objects from PlayerPrefs: canvas while the ownership key is 0,
 * achete once it is 1 but another ID is selected, and valide when ID_skin is the selected one. A
 * click writes skin_sel_ID, which perso_choose reads in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class skin_Fille_2 : MonoBehaviour
{
    public GameObject valide;

    public GameObject achete;

    public GameObject canvas;

    /// <summary>
    /// PlayerPrefs key whose value 0 or 1 marks ownership. As a public field, a value set in the
    /// inspector replaces this default.
    /// </summary>
    public string skin = "skin_fille_own";

    public int ID_skin = 2;

    public int prix = 175;

    public AudioClip cling;

    public virtual void Start() {}

    public virtual void Update()
    {
        // An ownership value other than 0 or 1 matches no branch, so the objects keep their last
        // state.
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
