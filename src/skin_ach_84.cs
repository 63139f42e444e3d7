/*
 * Selection entry for reward skin 84. Every frame it shows one of canvas, achete or valide from
 * the ownership key and the saved selection. A click on an owned skin that is not selected saves
 * 84 under skin_sel_ID, which perso_choose applies the next time it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class skin_ach_84 : MonoBehaviour
{
    public GameObject valide;

    public GameObject achete;

    public GameObject canvas;

    public string skin = "skin_84_own";

    public int ID_skin = 84;

    public AudioClip cling;

    public virtual void Start() {}

    public virtual void Update()
    {
        // With the key at 1 and skin_sel_ID at 84, the third branch shows valide.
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
        // Clicking while the skin is unowned or already selected changes nothing.
        if (PlayerPrefs.GetInt(skin) == 1 && PlayerPrefs.GetInt("skin_sel_ID") != ID_skin)
        {
            Desacall ();
            valide.SetActive (active: true);
            PlayerPrefs.SetInt ("skin_sel_ID", ID_skin);
        }
    }
}
