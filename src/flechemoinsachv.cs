/*
 * When clicked, steps the deplacementreward index back by one, wrapping from 0 to nombre_skin. It
 * shows image while hovered and imageB otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class flechemoinsachv : MonoBehaviour
{
    public Sprite image;

    public Sprite imageB;

    public deplacementreward deplacementreward;

    public virtual void OnMouseEnter()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = image;
    }

    public virtual void OnMouseExit()
    {
        ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = imageB;
    }

    public virtual void OnMouseDown()
    {
        // Example with nombre_skin 5: 1 goes to 0, and 0 wraps to 5. A value above nombre_skin is
        // left unchanged.
        if (deplacementreward.position <= deplacementreward.nombre_skin && deplacementreward.position > 0)
        {
            deplacementreward.position--;
        }
        else if (deplacementreward.position == 0)
        {
            deplacementreward.position = deplacementreward.nombre_skin;
        }
    }
}
