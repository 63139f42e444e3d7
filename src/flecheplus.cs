/*
 * When clicked, advances the shared deplacement index by one, wrapping from nombre_skin back to 0.
 * On hover it swaps between sprites image and imageB.
 */
using System;
using UnityEngine;

[Serializable]
public class flecheplus : MonoBehaviour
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
        // With nombre_skin 5: 5 becomes 0, and 2 becomes 3. An index above 5 is left as is.
        if (deplacement.position == deplacement.nombre_skin)
        {
            deplacement.position = 0;
        }
        else if (deplacement.position < deplacement.nombre_skin)
        {
            deplacement.position++;
        }
    }
}
