/*
 * Moves one of six scene objects into place according to the static index position, every frame,
 * and moves the other five to y 8. flecheplus and flechemoins change position and use nombre_skin
 * as its highest value. Because both are static, every instance and both arrow scripts share one
 * selection. Start sets the index back to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class deplacement : MonoBehaviour
{
    public GameObject ID_0;

    public GameObject ID_1;

    public GameObject ID_2;

    public GameObject ID_3;

    public GameObject ID_4;

    public GameObject ID_5;

    /// <summary>
    /// Static, so the arrow scripts reach it through the type name. Update only reacts to 0 through
    /// 5; any other value leaves all six objects where they last were.
    /// </summary>
    [NonSerialized]
    public static int position;

    [NonSerialized]
    public static int nombre_skin = 6;

    /// <summary>
    /// Runs every frame and first sets nombre_skin back to 5, whatever Start or the initializer
    /// left, so the arrows wrap at 5.
    /// </summary>
    public virtual void Update()
    {
        nombre_skin = 5;
        // desactive must run before the chosen object is placed; called afterwards it would move
        // that object back to y 8 too.
        if (position == 0)
        {
            desactive ();
            // Here position is a local copy of the Vector3, not the static index.
            // transform.position returns a copy, so the new y only applies once it is written
            // back.
            Vector3 position = ID_0.transform.position;
            position.y = -3.58f;
            ID_0.transform.position = position;
        }
        else if (position == 1)
        {
            desactive ();
            Vector3 position = ID_1.transform.position;
            position.y = -3.58f;
            ID_1.transform.position = position;
        }
        else if (position == 2)
        {
            desactive ();
            Vector3 position = ID_2.transform.position;
            position.y = -3.58f;
            ID_2.transform.position = position;
        }
        else if (position == 3)
        {
            desactive ();
            Vector3 position = ID_3.transform.position;
            position.y = -3.58f;
            ID_3.transform.position = position;
        }
        else if (position == 4)
        {
            desactive ();
            Vector3 position = ID_4.transform.position;
            position.y = -3.58f;
            ID_4.transform.position = position;
        }
        else if (position == 5)
        {
            desactive ();
            Vector3 position = ID_5.transform.position;
            position.y = -3.58f;
            ID_5.transform.position = position;
        }
    }

    public virtual void Start()
    {
        position = 0;
        nombre_skin--;
    }

    public virtual void desactive()
    {
        Vector3 position = ID_0.transform.position;
        position.y = 8;
        ID_0.transform.position = position;
        Vector3 position2 = ID_1.transform.position;
        position2.y = 8;
        ID_1.transform.position = position2;
        Vector3 position3 = ID_2.transform.position;
        position3.y = 8;
        ID_2.transform.position = position3;
        Vector3 position4 = ID_3.transform.position;
        position4.y = 8;
        ID_3.transform.position = position4;
        Vector3 position5 = ID_4.transform.position;
        position5.y = 8;
        ID_4.transform.position = position5;
        Vector3 position6 = ID_5.transform.position;
        position6.y = 8;
        ID_5.transform.position = position6;
    }
}
