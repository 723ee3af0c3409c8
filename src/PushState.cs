using UnityEngine;

public class PushState : MonoBehaviour
{

    public static int holdingInMenu = 0;
    public static int holdingInBattle;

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
                holdingInBattle = 1;
            }
            else
            {
                holdingInBattle = 0;
            }
        }
        else
        {
            if (push)
            {
                holdingInMenu = 1;
            }
            else
            {
                holdingInMenu = 0;
            }
        }
    }
}
