/*
 * Applies the saved skin to this object when it starts. Start reads the integer stored under
 * skin_sel_ID in PlayerPrefs and calls the method with the same number. That method puts the
 * matching Sprite on the SpriteRenderer and the matching controller on the Animator. The shop
 * scripts write this key, but the value is only read in Start, so a new choice shows the next time
 * this component starts. Both components must be on this GameObject, since every method looks them
 * up there.
 */
using System;
using UnityEngine;

[Serializable]
public class perso_choose : MonoBehaviour
{
    /// <summary>
    /// Each Sprite_n is used together with Anim_n of the same number. The numbers are exactly those
    /// Start tests: 0 to 5 and 80 to 85.
    /// </summary>
    public Sprite Sprite_0;

    public RuntimeAnimatorController Anim_0;

    public Sprite Sprite_1;

    public RuntimeAnimatorController Anim_1;

    public Sprite Sprite_2;

    public RuntimeAnimatorController Anim_2;

    public Sprite Sprite_3;

    public RuntimeAnimatorController Anim_3;

    public Sprite Sprite_4;

    public RuntimeAnimatorController Anim_4;

    public Sprite Sprite_5;

    public RuntimeAnimatorController Anim_5;

    /// <summary>
    /// This second group matches the ID_skin values 80 to 85 saved by the skin_ach scripts.
    /// </summary>
    public Sprite Sprite_80;

    public RuntimeAnimatorController Anim_80;

    public Sprite Sprite_81;

    public RuntimeAnimatorController Anim_81;

    public Sprite Sprite_82;

    public RuntimeAnimatorController Anim_82;

    public Sprite Sprite_83;

    public RuntimeAnimatorController Anim_83;

    public Sprite Sprite_84;

    public RuntimeAnimatorController Anim_84;

    public Sprite Sprite_85;

    public RuntimeAnimatorController Anim_85;

    public virtual void Start()
    {
        // GetInt returns 0 for a key that was never saved, so with no saved choice this first
        // branch applies Sprite_0 and Anim_0. A value outside the twelve tested here matches no
        // branch and leaves both components as set in the scene.
        if (PlayerPrefs.GetInt("skin_sel_ID") == 0)
        {
            ID_0 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 1)
        {
            ID_1 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 2)
        {
            ID_2 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 3)
        {
            ID_3 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 4)
        {
            ID_4 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 5)
        {
            ID_5 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 80)
        {
            ID_80 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 81)
        {
            ID_81 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 82)
        {
            ID_82 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 83)
        {
            ID_83 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 84)
        {
            ID_84 ();
        }
        else if (PlayerPrefs.GetInt("skin_sel_ID") == 85)
        {
            ID_85 ();
        }
    }

    /// <summary>
    /// Sets the sprite, then swaps the Animator's controller, so a skin brings both its image and
    /// its animations.
    /// </summary>
    public virtual void ID_0()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_0;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_0;
    }

    /// <summary>
    /// ID_1 is the ID_skin saved by skin_Nowel_1.
    /// </summary>
    public virtual void ID_1()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_1;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_1;
    }

    /// <summary>
    /// ID_2 is the ID_skin saved by skin_Fille_2.
    /// </summary>
    public virtual void ID_2()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_2;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_2;
    }

    public virtual void ID_3()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_3;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_3;
    }

    public virtual void ID_4()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_4;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_4;
    }

    public virtual void ID_5()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_5;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_5;
    }

    /// <summary>
    /// Same pattern for the numbers saved by the skin_ach scripts. Each method reads its pair of
    /// fields when called.
    /// </summary>
    public virtual void ID_80()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_80;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_80;
    }

    public virtual void ID_81()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_81;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_81;
    }

    public virtual void ID_82()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_82;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_82;
    }

    public virtual void ID_83()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_83;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_83;
    }

    public virtual void ID_84()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_84;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_84;
    }

    public virtual void ID_85()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = Sprite_85;
        ((Animator)GetComponent(typeof(Animator))).runtimeAnimatorController = Anim_85;
    }
}
