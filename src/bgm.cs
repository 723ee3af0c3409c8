using UnityEngine;

public class bgm : MonoBehaviour
{
    public GameObject[] BgmObj;

    /// <summary>
    /// Set Bgm[i] to 1 from anywhere to play track i, or Bgm[0] to stop all; Update clears each
    /// flag.
    /// </summary>
    public static int[] Bgm = new int[20];

    void Start()
    {
        
    }


    void Update()
    {

        if (Bgm[0] == 1)
        {
            BgmStop();
            Bgm[0] = 0;

        }
        // With several flags set in one frame, the highest index wins, since each pass stops all
        // first.
        for (int i = 1; i <= 19; i++)
        {
            if (Bgm[i] == 1)
            {
                BgmStop();
                BgmObj[i].SetActive(true);
                Bgm[i] = 0;

            }

        }


    }

    void BgmStop()
    {
        for (int i = 1; i <= 19; i++)
        {
            BgmObj[i].SetActive(false);

        }

    }

}
