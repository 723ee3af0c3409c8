/*
 * Two press-and-hold buttons drive two panels. PushDown/PushUp set push, and PushDown2/PushUp2 set
 * push2. Update polls these flags each frame. While push holds, the income panel is shown and its
 * texts are rebuilt every frame from suuji's per-second values and a "Next" figure. While push2
 * holds, extraPanel is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class osippa : MonoBehaviour
{


    public GameObject incomePanel;
    public GameObject extraPanel;

    bool push;
    bool push2;

    public Text[] byousokuText;



    public void PushDown()
    {

        push = true;
    }

    public void PushUp()
    {
        push = false;
    }

    public void PushDown2()
    {

        push2 = true;
    }

    public void PushUp2()
    {
        push2 = false;
    }


    void Update()
    {




        if (push)
        {
            incomePanel.SetActive(true);

            byousokuText[0].text = "毎秒 +" + suuji.meiseia;
            byousokuText[1].text = "毎秒 +" + suuji.sikinna;
            byousokuText[2].text = "毎秒 +" + suuji.tikea;
            byousokuText[3].text = "毎秒 +" + suuji.enajia;


            // NextRannku is called first so that Rnext2 and Rnext are current before they are
            // formatted.
            suuji.NextRannku();
            int keta = suuji.Rnext2.ToString().Length;

            // Rnext2 is placed in front of Rnext's eight grouped digits. Example: Rnext2=12 and
            // Rnext=3456789 give keta 2, then "1" + "," + "2" + "03,456,789" =
            // "Next:1,203,456,789".
            if (suuji.Rnext2 >= 10)
            {
                byousokuText[4].text = "Next:" + suuji.Rnext2.ToString().Substring(0, keta - 1) + "," + suuji.Rnext2.ToString().Substring(keta - 1, 1) + suuji.Rnext.ToString("00,000,000");
            }
            else if (suuji.Rnext2 >= 1)
            {
                // Example: Rnext2=5 and Rnext=3456789 give "Next:503,456,789".
                byousokuText[4].text = "Next:" + suuji.Rnext2.ToString() + suuji.Rnext.ToString("00,000,000");
            }
            else
            {
                // When Rnext2 is 0 or less, only Rnext is shown, with group separators.
                byousokuText[4].text = "Next:" + suuji.Rnext.ToString("N0");
            }
        }

        else
        {
            incomePanel.SetActive(false);
        }




        if (push2)
        {
            extraPanel.SetActive(true);
        }
        else
        {
            extraPanel.SetActive(false);
        }

    }

}
