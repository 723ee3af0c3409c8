/*
 * Loads the purchase flags from PlayerPrefs on wake and, if KAKINN[3] is set, removes the ad
 * object Obj[2]. Each frame it blinks Obj[1] every 0.7 seconds. The first Fire1 press, guarded by
 * osi, shows a tip panel: a one-time version greeting, or otherwise a random entry from datatext.
 * The "main" scene then loads 0.2 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public class HelpScreen : MonoBehaviour
{


    public TextMeshProUGUI heruputxt;


    public GameObject[] Obj;
    public Text[] Txt;
    int osi;


    float timeleft;

    void Awake()
    {

        // Reads indices 0 to 4, which matches the five entries of shop.KAKINN.
        for (int i = 0; i <= 4; i++)
        {

            shop.KAKINN[i] = PlayerPrefs.GetInt("KAKINNPP" + i, 0);
        }
        if (shop.KAKINN[3] >= 1)
        {
            if (Obj[2].gameObject.activeSelf)
            {

                AdfurikunUtility script = Obj[2].GetComponent<AdfurikunUtility>();
                // kesi is called only while the ad object is still active, before the object is
                // deactivated.
                script.kesi();

            }

            Obj[2].SetActive(false);
        }
        else
        {

        }
    }

    void Start()
    {


        Obj[0].SetActive(false);
        suuji.syokai = 0;

    }

    // Update is called once per frame
    void Update()
    {
        // timeleft starts at 0, so the first frame toggles Obj[1] at once and then resets the
        // timer to 0.7 s.
        timeleft -= Time.deltaTime;
        if (timeleft <= 0.0f)
        {

            timeleft = 0.7f;
            if (Obj[1].activeSelf)
            {
                Obj[1].SetActive(false);

            }
            else
            {
                Obj[1].SetActive(true);
            }
        }

        if (Input.GetButtonDown("Fire1") && osi == 0)
        {
            se.toto[1] = 1;
            // osi stays 1 after the first press, so later presses are ignored while the scene is
            // loading.
            osi = 1;

            datatext.textData();

            // The integer Random.Range excludes its upper bound, so this picks from 1 to 44 and
            // never uses index 0.
            int random = Random.Range(1, 45);

            // OpVer defaults to 1 and is saved as 2 here, so the greeting appears on one press
            // only and later runs show random help.
            if (PlayerPrefs.GetInt("OpVer", 1) == 1)
            {
                PlayerPrefs.SetInt("OpVer", 2);
                Txt[0].text = "Ver.2へようこそ！";
                heruputxt.text = "ますます快適に、面白く進化したモンスターカンパニーの世界をお楽しみください！\n(初回起動時は読み込みに時間がかかる場合がございます)";
            }
            else
            {
                Txt[0].text = datatext.help[random];
                heruputxt.text = datatext.HelpBodies[random];
            }
            Obj[0].SetActive(true);
            Obj[1].SetActive(false);
            Invoke(nameof(Load), 0.2f);
        }
    }

    void Load()
    {
        SceneManager.LoadScene("main");
    }
}
