/*
 * When clicked, steps the shared deplacement index back by one, wrapping from 0 to nombre_skin. On
 * hover it swaps its own sprite to image, and back to imageB when the pointer leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class flechemoins : MonoBehaviour
{
    public Sprite image;

    public Sprite imageB;

    public deplacement deplacement;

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
        // With nombre_skin 5: 3 becomes 2, and 0 becomes 5. An index above 5 matches neither
        // branch and stays.
        if (deplacement.position <= deplacement.nombre_skin && deplacement.position > 0)
        {
            deplacement.position--;
        }
        else if (deplacement.position == 0)
        {
            deplacement.position = deplacement.nombre_skin;
        }
    }
}
