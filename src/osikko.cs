/*
 * Each frame copies push, set by PushDown and cleared by PushUp, as 1 or 0 into osiko2 while
 * battle.BatoNow is above zero, else into osiko; the other keeps its last value.
 */
using UnityEngine;

public class osikko : MonoBehaviour
{

    public static int osiko = 0;
    public static int osiko2;

    public static bool push;

    public void PushDown()
    {

        push = true;
    }

    public void PushUp()
    {
        push = false;
    }

    void Update()
    {




        if (battle.BatoNow > 0)
        {
            if (push)
            {
                osiko2 = 1;
            }
            else
            {
                osiko2 = 0;
            }
        }
        else
        {
            if (push)
            {
                osiko = 1;
            }
            else
            {
                osiko = 0;
            }
        }
    }
}
