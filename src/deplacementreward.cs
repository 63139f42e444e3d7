/*
 * Works like deplacement, but for the six reward objects ID_80 to ID_85. The static position
 * selects which one Update places at y -3.58 each frame after desactive has moved all six to y 8.
 * flecheplusachv and flechemoinsachv change this index and wrap it at nombre_skin. Because the
 * fields are static, this selection is separate from deplacement's but shared by every
 * deplacementreward instance.
 */
using System;
using UnityEngine;

[Serializable]
public class deplacementreward : MonoBehaviour
{
    public GameObject ID_80;

    public GameObject ID_81;

    public GameObject ID_82;

    public GameObject ID_83;

    public GameObject ID_84;

    public GameObject ID_85;

    /// <summary>
    /// Holds 0 to 5, one per reward object in order. Values outside that range match no branch in
    /// Update, so nothing moves.
    /// </summary>
    [NonSerialized]
    public static int position;

    [NonSerialized]
    public static int nombre_skin = 6;

    public virtual void Update()
    {
        // Forced to 5 each frame, which is the highest index the arrow scripts step to.
        nombre_skin = 5;
        if (position == 0)
        {
            // Clears all six first, so only the branch's object ends at y -3.58. The copy and
            // write-back is needed because a Vector3 taken from transform.position is a copy.
            desactive ();
            Vector3 position = ID_80.transform.position;
            position.y = -3.58f;
            ID_80.transform.position = position;
        }
        else if (position == 1)
        {
            desactive ();
            Vector3 position = ID_81.transform.position;
            position.y = -3.58f;
            ID_81.transform.position = position;
        }
        else if (position == 2)
        {
            desactive ();
            Vector3 position = ID_82.transform.position;
            position.y = -3.58f;
            ID_82.transform.position = position;
        }
        else if (position == 3)
        {
            desactive ();
            Vector3 position = ID_83.transform.position;
            position.y = -3.58f;
            ID_83.transform.position = position;
        }
        else if (position == 4)
        {
            desactive ();
            Vector3 position = ID_84.transform.position;
            position.y = -3.58f;
            ID_84.transform.position = position;
        }
        else if (position == 5)
        {
            desactive ();
            Vector3 position = ID_85.transform.position;
            position.y = -3.58f;
            ID_85.transform.position = position;
        }
    }

    public virtual void Start()
    {
        // Start puts the selection back on ID_80.
        position = 0;
        nombre_skin--;
    }

    public virtual void desactive()
    {
        Vector3 position = ID_80.transform.position;
        position.y = 8;
        ID_80.transform.position = position;
        Vector3 position2 = ID_81.transform.position;
        position2.y = 8;
        ID_81.transform.position = position2;
        Vector3 position3 = ID_82.transform.position;
        position3.y = 8;
        ID_82.transform.position = position3;
        Vector3 position4 = ID_83.transform.position;
        position4.y = 8;
        ID_83.transform.position = position4;
        Vector3 position5 = ID_84.transform.position;
        position5.y = 8;
        ID_84.transform.position = position5;
        Vector3 position6 = ID_85.transform.position;
        position6.y = 8;
        ID_85.transform.position = position6;
    }
}
