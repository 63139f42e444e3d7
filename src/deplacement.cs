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

    [NonSerialized]
    public static int position;

    [NonSerialized]
    public static int nombre_skin = 6;

    public virtual void Update()
    {
        // Arrows wrap between 0 and this value, so it must stay equal to the highest index handled
        // below (5, for six objects).
        nombre_skin = 5;
        if (position == 0)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_0.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_0.transform.position = position;
        }
        else if (position == 1)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_1.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_1.transform.position = position;
        }
        else if (position == 2)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_2.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_2.transform.position = position;
        }
        else if (position == 3)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_3.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_3.transform.position = position;
        }
        else if (position == 4)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_4.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_4.transform.position = position;
        }
        else if (position == 5)
        {
            desactive ();
            float num = -3.58f;
            Vector3 position = ID_5.transform.position;
            float y;
            position.y = y = num;
            Vector3 vector = ID_5.transform.position = position;
        }
    }

    /// <summary>
    /// Resets the carousel to the first skin whenever the menu loads.
    /// </summary>
    public virtual void Start()
    {
        position = 0;
        nombre_skin--;
    }

    /// <summary>
    /// Moves all six objects to y = 8. Every reference must be assigned, or this throws on the
    /// first Update.
    /// </summary>
    public virtual void desactive()
    {
        int num = 8;
        Vector3 position = ID_0.transform.position;
        float y;
        position.y = y = (float)num;
        Vector3 vector = ID_0.transform.position = position;
        int num2 = 8;
        Vector3 position2 = ID_1.transform.position;
        float y2;
        position2.y = y2 = (float)num2;
        Vector3 vector2 = ID_1.transform.position = position2;
        int num3 = 8;
        Vector3 position3 = ID_2.transform.position;
        float y3;
        position3.y = y3 = (float)num3;
        Vector3 vector3 = ID_2.transform.position = position3;
        int num4 = 8;
        Vector3 position4 = ID_3.transform.position;
        float y4;
        position4.y = y4 = (float)num4;
        Vector3 vector4 = ID_3.transform.position = position4;
        int num5 = 8;
        Vector3 position5 = ID_4.transform.position;
        float y5;
        position5.y = y5 = (float)num5;
        Vector3 vector5 = ID_4.transform.position = position5;
        int num6 = 8;
        Vector3 position6 = ID_5.transform.position;
        float y6;
        position6.y = y6 = (float)num6;
        Vector3 vector6 = ID_5.transform.position = position6;
    }
}
