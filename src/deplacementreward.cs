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

    [NonSerialized]
    public static int position;

    [NonSerialized]
    public static int nombre_skin = 6;

    public virtual void Update()
    {
        // The arrows wrap at this value, so it must equal the highest index handled below; six
        // objects give 5.
        nombre_skin = 5;
        if (position == 0)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_80.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_80.transform.position = position;
        }
        else if (position == 1)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_81.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_81.transform.position = position;
        }
        else if (position == 2)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_82.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_82.transform.position = position;
        }
        else if (position == 3)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_83.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_83.transform.position = position;
        }
        else if (position == 4)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_84.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_84.transform.position = position;
        }
        else if (position == 5)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_85.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_85.transform.position = position;
        }
    }

    /// <summary>
    /// Every time the menu loads, it opens on the first reward skin.
    /// </summary>
    public virtual void Start()
    {
        position = 0;
        nombre_skin--;
    }

    /// <summary>
    /// Hides all six by raising them to y = 8. All six fields must be set, or this throws.
    /// </summary>
    public virtual void desactive()
    {
        int num = 8;
        Vector3 position = ID_80.transform.position;
        float y;
        position.y = y = (float)num;
        Vector3 vector = ID_80.transform.position = position;
        int num2 = 8;
        Vector3 position2 = ID_81.transform.position;
        float y2;
        position2.y = y2 = (float)num2;
        Vector3 vector2 = ID_81.transform.position = position2;
        int num3 = 8;
        Vector3 position3 = ID_82.transform.position;
        float y3;
        position3.y = y3 = (float)num3;
        Vector3 vector3 = ID_82.transform.position = position3;
        int num4 = 8;
        Vector3 position4 = ID_83.transform.position;
        float y4;
        position4.y = y4 = (float)num4;
        Vector3 vector4 = ID_83.transform.position = position4;
        int num5 = 8;
        Vector3 position5 = ID_84.transform.position;
        float y5;
        position5.y = y5 = (float)num5;
        Vector3 vector5 = ID_84.transform.position = position5;
        int num6 = 8;
        Vector3 position6 = ID_85.transform.position;
        float y6;
        position6.y = y6 = (float)num6;
        Vector3 vector6 = ID_85.transform.position = position6;
    }
}
