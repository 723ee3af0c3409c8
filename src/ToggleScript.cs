/*
 * Stores one on/off option in PlayerPrefs, chosen by sikibetu. Options 1 to 3 use the keys
 * baruopuAPP, baruopuBPP and baruopuCPP, and higher numbers use baruopuPP plus the number, such as
 * baruopuPP7. Start sets the toggle from the stored value, and ChangeToggle writes 1 or 0 back
 * when the player flips it. Some options also change Barunn time limits or bgm flags. The
 * stored value is read only in Start, so other code sees a change only through the saved key or
 * the static fields set here.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToggleScript : MonoBehaviour
{
	private Toggle toggle;
	/// <summary>
	/// Picks which saved option this toggle shows. The same number selects the key in both Start
	/// and ChangeToggle.
	/// </summary>
	public int sikibetu;

    // Use this for initialization
    void Start()
    {
        // ChangeToggle also reads this cached toggle, so it must not run before Start. A missing
        // key reads as 0, so on first run every option starts off; any nonzero value counts as on.
        toggle = GetComponent<Toggle>();
		if (sikibetu == 1) 
		{
			// Options 1 to 3 keep their own letter-suffixed keys, unlike the numbered keys below.
			if (PlayerPrefs.GetInt("baruopuAPP",0) == 0) 
			{
				toggle.isOn = false;
			}		
			else
			{
				toggle.isOn = true;
			}				
		}
        else if (sikibetu == 2)
        {
            if (PlayerPrefs.GetInt("baruopuBPP", 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 3)
        {
            if (PlayerPrefs.GetInt("baruopuCPP", 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 4)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 5)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 6)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 7)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 8)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 9)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 10)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 11)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }
        else if (sikibetu == 12)
        {
            if (PlayerPrefs.GetInt("baruopuPP" + sikibetu, 0) == 0)
            {
                toggle.isOn = false;
            }
            else
            {
                toggle.isOn = true;
            }
        }

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Reads toggle.isOn after the change and saves it as 1 or 0 under the same key that Start
    /// reads.
    /// </summary>
    public void ChangeToggle()
    {
		if (sikibetu == 1) 
		{
            if (toggle.isOn )
			{
				PlayerPrefs.SetInt ("baruopuAPP",1);
			}
			else
			{
				PlayerPrefs.SetInt ("baruopuAPP",0);
			}				
		}
        else if (sikibetu == 2)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("baruopuBPP", 1);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuBPP", 0);
            }
        }
        else if (sikibetu == 3)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("baruopuCPP", 1);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuCPP", 0);
            }
        }
        else if (sikibetu == 4)
        {
            // Turning option 4 on sets both Barunn.limi and Barunn.timeleft to 240 and saves the
            // limit as limiPP. Turning it off only clears the flag and leaves the limit as it was.
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("baruopuPP"+4, 1);
                Barunn.limi = 240 ;
                Barunn.timeleft = 240;
                PlayerPrefs.SetInt("limiPP", Barunn.limi);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuPP"+4, 0);
            }
        }
        else if (sikibetu == 5)
        {
            // Option 5 lowers the limit to 60 and clamps the remaining time instead of resetting
            // it: a timeleft of 100 becomes 60, while 45 stays 45.
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("baruopuPP" + 5, 1);
                Barunn.limi = 60;
                if (Barunn.timeleft > 60)
                {
                    Barunn.timeleft = 60;
                }
                PlayerPrefs.SetInt("limiPP", Barunn.limi);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuPP" + 5, 0);
            }
        }
        else if (sikibetu == 6)
        {
            // Options 6, 9, 10, 11 and 12 only store the flag and set no static fields here.
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("baruopuPP" + 6, 1);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuPP" + 6, 0);
            }
        }
        else if (sikibetu == 7)
        {
            // The saved flag is read before it is overwritten, so bgm.Bgm[1] is raised only
            // on a real change from off to on. A second on event, with the flag already 1, does
            // nothing.
            if (toggle.isOn)
            {
                if (PlayerPrefs.GetInt("baruopuPP" + 7, 0) == 0)
                {
                    bgm.Bgm[1] = 1;
                }
                PlayerPrefs.SetInt("baruopuPP" + 7, 1);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuPP" + 7, 0);
            }
        }
        else if (sikibetu == 8)
        {
            // Uses the same off-to-on check as option 7, but raises bgm.Bgm[19].
            if (toggle.isOn)
            {
                if (PlayerPrefs.GetInt("baruopuPP" + 8, 0) == 0)
                {
                    bgm.Bgm[19] = 1;
                }
                PlayerPrefs.SetInt("baruopuPP" + 8, 1);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuPP" + 8, 0);
            }
        }
        else if (sikibetu == 9 || sikibetu == 12)
        {
            PlayerPrefs.SetInt("baruopuPP" + sikibetu, toggle.isOn ? 1 : 0);
        }
        else if (sikibetu == 10)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("baruopuPP" + 10, 1);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuPP" + 10, 0);
            }
        }
        else if (sikibetu == 11)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("baruopuPP" + 11, 1);
            }
            else
            {
                PlayerPrefs.SetInt("baruopuPP" + 11, 0);
            }
        }
    }
}
