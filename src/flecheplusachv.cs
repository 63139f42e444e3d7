/*
 * When clicked, advances the deplacementreward index, wrapping to 0 after nombre_skin. It also
 * swaps its own sprite between image and imageB as the pointer enters and leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class flecheplusachv : MonoBehaviour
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
        // Example with nombre_skin 5: 4 goes to 5, then the next click goes to 0. A larger value
        // is left unchanged.
        if (deplacementreward.position == deplacementreward.nombre_skin)
        {
            deplacementreward.position = 0;
        }
        else if (deplacementreward.position < deplacementreward.nombre_skin)
        {
            deplacementreward.position++;
        }
    }
}
