/*
 * Manages the purchase flags KAKINN[0..4], which are stored in PlayerPrefs as "KAKINNPP" plus the
 * index, and builds the shop screen from the Obj slots. Awake reloads the flags. When KAKINN[3] is
 * set, Awake removes the ad object Obj[10] and shows Obj[15]. shopgamenn redraws the screen from
 * the flags and from battle progress. The shop0 to shop4 handlers set flags through MarkUnlocked
 * and then redraw. shop6 and shop7 pass fixed amounts to suuji.HenndouSukiti.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class shop : MonoBehaviour

{
    /// <summary>
    /// Static and shared: HelpScreen reloads and reads the same array.
    /// </summary>
    public static int[] KAKINN = new int[5];
    public GameObject[] Obj;

    public static int RisuButton;
    public ScrollRect myScrollRect;
    int setkaka;
    void Awake()
    {

        for (int i = 0; i <= 4; i++)
        {

            KAKINN[i] = PlayerPrefs.GetInt("KAKINNPP" + i, 0);
        }
        if (KAKINN[3] >= 1)
        {
            // kesi is called only while Obj[10] is still active, then the object is hidden.
            if (Obj[10].gameObject.activeSelf)
            {

                AdfurikunUtility script = Obj[10].GetComponent<AdfurikunUtility>();
                script.kesi();

            }

            Obj[10].SetActive(false);

            Obj[15].SetActive(true);
        }
        else
        {
            Obj[15].SetActive(false);
        }
    }



    void Start()
    {

    }


    void Update()
    {




    }

    public void shopbutton()
    {
        // The shop opens only when menubutton.TyuutoNow is at least 998.
        if (menubutton.TyuutoNow < 998)
        {
            return;
        }
        se.toto[1] = 1;

        shopgamenn();

    }




    public void shopgamenn()
    {

        Obj[0].SetActive(true);
        Obj[2].SetActive(false);
        Obj[9].SetActive(false);
        Obj[20].GetComponent<ScrollRect>().enabled = true;

        // When Bkuria[184] is set, extra entries Obj[18] and Obj[19] appear and the content
        // Obj[23] grows to 960x1970. Both branches reset Obj[22] to y=-10 and scroll to the top
        // (1).
        if (databatoru.Bkuria[184] >= 1)
        {
            Obj[18].SetActive(true);
            Obj[19].SetActive(true);

            Obj[23].GetComponent<RectTransform>().sizeDelta = new Vector2(960, 1970);

            myScrollRect.verticalNormalizedPosition = 0;
            Vector3 position = Obj[22].transform.position;
            position.y = -10;
            Obj[22].transform.position = position;

            myScrollRect.verticalNormalizedPosition = 1;
        }
        else
        {
            Obj[18].SetActive(false);
            Obj[19].SetActive(false);
            myScrollRect.verticalNormalizedPosition = 0;
            Vector3 position = Obj[22].transform.position;
            position.y = -10;
            Obj[22].transform.position = position;

            myScrollRect.verticalNormalizedPosition = 1;
        }

        // For i = 1 to 3 this maps to Obj[4], Obj[6] and Obj[8] (i*2+2), one per item flag.
        for (int i = 1; i <= 3; i++)
        {
            if (KAKINN[i] >= 1)
            {
                Obj[i * 2 + 2].SetActive(true);
            }
            else
            {
                Obj[i * 2 + 2].SetActive(false);
            }
        }


        if (KAKINN[4] >= 1)
        {
            Obj[17].SetActive(true);
        }
        else
        {
            Obj[17].SetActive(false);
        }

        setkaka = 0;


        // The sum assumes each flag is 0 or 1, as MarkUnlocked writes. Example: flags 1,1,0 sum to
        // 2 and show Obj[9]. A sum of 3, or KAKINN[0] set, shows Obj[2] and all three markers, and
        // sets setkaka so the view scrolls to the bottom (0).
        if (KAKINN[1] + KAKINN[2] + KAKINN[3] == 2)
        {
            Obj[9].SetActive(true);
        }
        else if (KAKINN[1] + KAKINN[2] + KAKINN[3] == 3 || KAKINN[0] == 1)
        {

            Obj[2].SetActive(true);
            Obj[4].SetActive(true);
            Obj[6].SetActive(true);
            Obj[8].SetActive(true);

            setkaka = 1;
        }

        if (setkaka == 1)
        {
            myScrollRect.verticalNormalizedPosition = 0;
        }

        // On other platforms Obj[14] keeps its current state.
        if (Application.platform == RuntimePlatform.Android)
        {
            Obj[14].SetActive(false);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Obj[14].SetActive(true);
        }

    }

    public void endbutton()
    {

        se.toto[2] = 1;

        // menuiti 1 or 3 returns to the matching menubutton screen on this same GameObject. The
        // shop is hidden in every case.
        if (menubutton.menuiti == 1)
        {
            menubutton script = GetComponent<menubutton>();
            script.hakenngamenn();
        }
        else if (menubutton.menuiti == 3)
        {
            menubutton script = GetComponent<menubutton>();
            script.syainnjyunnbi();
        }

        HideShop();

    }

    public void misskuri()
    {

        se.toto[1] = 1;
        // Clears the AllWait flag that ShowMissPanels sets to 1.
        logowait.AllWait = 0;
        Obj[11].SetActive(false);
        Obj[12].SetActive(false);
        Obj[13].SetActive(false);

    }

    public void ShowMissPanels()
    {

        se.toto[1] = 1;
        logowait.AllWait = 1;
        Obj[11].SetActive(true);
        Obj[12].SetActive(true);
        Obj[13].SetActive(true);

    }




    public void HideShop()
    {

        Obj[0].SetActive(false);

    }


    public void shop0()
    {
        // Returns early once all three items or KAKINN[0] are owned.
        if (KAKINN[1] + KAKINN[2] + KAKINN[3] == 3 || KAKINN[0] == 1)
        {
            return;

        }

        // KAKINN[0] is set before the loop, so every shopgamenn call inside the loop already
        // treats the full set as owned. Each unowned item from 1 to 3 is then marked. When item 3
        // is marked, the ad object is removed, as in shop3.
        MarkUnlocked(0);

        for (int i = 1; i <= 3; i++)
        {
            if (KAKINN[i] == 0)
            {
                MarkUnlocked(i);
                shopgamenn();

                if (i == 3)
                {
                    if (Obj[10].gameObject.activeSelf)
                    {

                        AdfurikunUtility script = Obj[10].GetComponent<AdfurikunUtility>();
                        script.kesi();

                    }

                    Obj[10].SetActive(false);
                }
            }
        }

    }
    public void shop1()
    {
        if (KAKINN[1] == 1)
        {
            return;

        }

        MarkUnlocked(1);
        shopgamenn();

    }
    public void shop2()
    {
        if (KAKINN[2] == 1)
        {
            return;

        }



        MarkUnlocked(2);
        shopgamenn();

    }
    public void shop3()
    {
        if (KAKINN[3] == 1)
        {
            return;

        }

        MarkUnlocked(3);
        shopgamenn();

        if (Obj[10].gameObject.activeSelf)
        {

            AdfurikunUtility script = Obj[10].GetComponent<AdfurikunUtility>();
            script.kesi();

        }

        Obj[10].SetActive(false);
    }

    public void shop4()
    {
        // AllWait is cleared and Obj[21] is hidden even when item 4 is already owned.
        logowait.AllWait = 0;
        Obj[21].SetActive(false);
        if (KAKINN[4] == 1)
        {
            return;

        }

        MarkUnlocked(4);
        shopgamenn();

    }

    /// <summary>
    /// Updates the flag in memory and saves it to PlayerPrefs at once, so Awake in either class
    /// sees it on the next load.
    /// </summary>
    public void MarkUnlocked(int i)
    {
        KAKINN[i] = 1;
        PlayerPrefs.SetInt("KAKINNPP" + i, KAKINN[i]);
        PlayerPrefs.Save();

    }

    public void shop6()
    {
        se.toto[13] = 1;
        // Sets se.toto[13] to 1 and applies a change of 200 through HenndouSukiti. shop7 does the
        // same with 500.
        suuji.HenndouSukiti(200);

    }


    public void shop7()
    {
        se.toto[13] = 1;
        suuji.HenndouSukiti(500);

    }

}
