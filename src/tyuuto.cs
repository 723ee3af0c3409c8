/*
 * Runs a step-by-step guide as a counter, menubutton.TyuutoNow, saved under TyuutoNowPP, with 999
 * meaning done. Start loads the step and hides buttons by how far it has got. Each Update, unless
 * done, takes the first branch matching the current step and screen state. That branch either
 * places the guide markers in Obj[6] to Obj[9] or calls tyuu, which advances the step and picks a
 * story number. Steps 194 and 998 jump straight to 999, and step 3 moves to 4 on its own.
 */
using UnityEngine;

public class tyuuto : MonoBehaviour
{
	public GameObject[] Obj;
	/// <summary>
	/// Found by name in Start; Update reads panel visibility from its menubutton each frame.
	/// </summary>
	private GameObject refObj;
	private int hyouji;

	private void Start()
	{
		menubutton.TyuutoNow = PlayerPrefs.GetInt("TyuutoNowPP", 0);
		this.ButtonRock();
		this.hyouji = 0;
		this.refObj = GameObject.Find("ButtonController");
	}

	/// <summary>
	/// Below 999 shows Obj 0, 1, 2, 3 and 5, then hides more as the step grows: 5 hides Obj[3], 7
	/// Obj[1], 16 Obj[0], 18 Obj[2]. Step 10 leaves Obj[0], Obj[2] and Obj[5] shown. At 999 nothing
	/// is changed.
	/// </summary>
	private void ButtonRock()
	{
		if (menubutton.TyuutoNow < 999)
		{
			this.Obj[0].SetActive(true);
			this.Obj[1].SetActive(true);
			this.Obj[2].SetActive(true);
			this.Obj[3].SetActive(true);
			this.Obj[5].SetActive(true);
		}
		if (menubutton.TyuutoNow >= 5)
		{
			this.Obj[3].SetActive(false);
		}
		if (menubutton.TyuutoNow >= 7)
		{
			this.Obj[1].SetActive(false);
		}
		if (menubutton.TyuutoNow >= 16)
		{
			this.Obj[0].SetActive(false);
		}
		if (menubutton.TyuutoNow >= 18)
		{
			this.Obj[2].SetActive(false);
		}
	}

	private void Update()
	{
		if (menubutton.TyuutoNow == 999)
		{
			return;
		}
		menubutton menubuttonscript = this.refObj.GetComponent<menubutton>();
		// After this the step is 999, so the chain below matches nothing this frame.
		if (menubutton.TyuutoNow == 194)
		{
			menubutton.TyuutoNow = 999;
			PlayerPrefs.SetInt("TyuutoNowPP", menubutton.TyuutoNow);
			for (int i = 0; i <= 9; i++)
			{
				this.Obj[i].SetActive(false);
			}
		}
		// Step 3 hides both markers and moves to 4 without a story.
		if (menubutton.TyuutoNow == 3)
		{
			this.Obj[6].SetActive(false);
			this.Obj[7].SetActive(false);
			menubutton.TyuutoNow = 4;
			PlayerPrefs.SetInt("TyuutoNowPP", menubutton.TyuutoNow);
		}
		else if (menubutton.TyuutoNow == 13)
		{
			// Shows Obj[9] at step 13; kikann in the time class moves the step to 14, and the
			// branch below then hides it.
			this.Obj[9].SetActive(true);
			this.Obj[9].transform.position = new Vector3(-6.2f, -6.6f, 1f);
		}
		else if (menubutton.TyuutoNow == 14)
		{
			this.Obj[9].SetActive(false);
		}
		// 998 hides Obj[0] to Obj[9] and marks the guide done.
		if (menubutton.TyuutoNow == 998)
		{
			for (int j = 0; j < 10; j++)
			{
				this.Obj[j].SetActive(false);
			}
			menubutton.TyuutoNow = 999;
			PlayerPrefs.SetInt("TyuutoNowPP", menubutton.TyuutoNow);
		}
		else if (logowait.AllWait != 1 && menubutton.kikanntome != 1)
		{
			// Nothing here runs while logowait.AllWait or menubutton.kikanntome is 1. Branches are
			// tried in order and only the first match acts, so for one step the more specific
			// tests come first: at step 18, menuiti 2 advances, else a nonzero menuiti with
			// KouseiKS4 hidden shows Obj[6], else Obj[7] is shown.
			if (menubutton.TyuutoNow == 20 && databatoru.Bkuria[1] >= 1 && this.hyouji == 0)
			{
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 20 && menubutton.menuiti == 2 && this.hyouji == 0)
			{
			}
			else if (menubutton.TyuutoNow == 18 && menubutton.menuiti == 2 && this.hyouji == 0)
			{
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 18 && menubutton.menuiti > 0 && !menubuttonscript.KouseiKS4.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[7].SetActive(false);
				this.Obj[6].SetActive(true);
				this.Obj[6].transform.position = new Vector3(-6.7f, -12f, 1f);
				this.Obj[6].transform.localScale = new Vector3(1f, 1f, 1f);
			}
			else if (menubutton.TyuutoNow == 18 && this.hyouji == 0)
			{
				this.Obj[2].SetActive(false);
				// tyuu never saves; steps reach TyuutoNowPP only in branches like this one.
				PlayerPrefs.SetInt("TyuutoNowPP", menubutton.TyuutoNow);
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(true);
				this.Obj[7].transform.position = new Vector3(-6.7f, -13.5f, 1f);
				this.Obj[7].transform.localScale = new Vector3(0.7f, 0.7f, 1f);
			}
			else if (menubutton.TyuutoNow == 16 && menubutton.menuiti == 0 && this.hyouji == 0)
			{
				this.Obj[8].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 16 && !menubuttonscript.KouseiKS4.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[0].SetActive(false);
				PlayerPrefs.SetInt("TyuutoNowPP", menubutton.TyuutoNow);
				this.Obj[8].SetActive(true);
				this.Obj[8].transform.position = new Vector3(-7f, -12f, 1f);
			}
			else if (menubutton.TyuutoNow == 16 && menubuttonscript.KouseiKS4.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[8].SetActive(false);
			}
			else if (menubutton.TyuutoNow == 14 && datahakenn.Hkuria[1] >= 1 && this.hyouji == 0)
			{
				// Step 14 advances once slot 1's Hkuria count is at least 1.
				this.Obj[9].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 14 && this.hyouji == 0)
			{
				this.Obj[9].SetActive(false);
			}
			else if (menubutton.TyuutoNow == 11 && datakyara.JYO[menubutton.hakenn[1]] == 1 && this.hyouji == 0)
			{
				// Either slot 1 or 2 having an entry with JYO 1 advances step 11.
				this.Obj[9].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 11 && datakyara.JYO[menubutton.hakenn[2]] == 1 && this.hyouji == 0)
			{
				this.Obj[9].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 11 && menubuttonscript.KouseiH[0].gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[9].SetActive(true);
				this.Obj[9].transform.position = new Vector3(-6.2f, -10.6f, 1f);
			}
			else if (menubutton.TyuutoNow == 11 && this.hyouji == 0)
			{
				this.Obj[9].SetActive(false);
			}
			else if (menubutton.TyuutoNow == 9 && menubutton.menuiti == 1 && menubutton.hakenn[1] > 0 && this.hyouji == 0)
			{
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 9 && menubutton.menuiti == 1 && menubutton.hakenn[2] > 0 && this.hyouji == 0)
			{
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 9 && menubuttonscript.KouseiH[0].gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[9].SetActive(true);
				this.Obj[9].transform.position = new Vector3(-6.1f, -8.4f, 1f);
			}
			else if (menubutton.TyuutoNow == 9 && this.hyouji == 0)
			{
				this.Obj[6].SetActive(false);
				this.Obj[9].SetActive(false);
			}
			else if (menubutton.TyuutoNow == 7 && menubutton.menuiti == 1 && this.hyouji == 0)
			{
				this.Obj[9].SetActive(true);
				this.Obj[9].transform.position = new Vector3(-6.1f, -8.4f, 1f);
				this.Obj[6].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 7 && menubuttonscript.KouseiKS4.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[9].SetActive(false);
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(false);
				this.Obj[1].SetActive(false);
			}
			else if (menubutton.TyuutoNow == 7 && !menubuttonscript.KouseiKS4.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[9].SetActive(false);
				this.Obj[6].SetActive(true);
				this.Obj[1].SetActive(false);
				this.Obj[6].transform.position = new Vector3(-7.7f, -12f, 1f);
			}
			else if (menubutton.TyuutoNow == 5 && menubutton.menuiti == 3 && menubuttonscript.KouseiK1.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 5 && menubutton.menuiti == 3 && !menubuttonscript.MenuObj[31].gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(true);
				this.Obj[7].transform.position = new Vector3(-7.3f, -9f, 1f);
			}
			else if (menubutton.TyuutoNow == 5 && menubuttonscript.KouseiKS4.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(false);
			}
			else if (menubutton.TyuutoNow == 5 && !menubuttonscript.KouseiKS4.gameObject.activeSelf && this.hyouji == 0)
			{
				this.Obj[7].SetActive(false);
				this.Obj[6].SetActive(true);
				this.Obj[6].transform.position = new Vector3(-6f, -12f, 1f);
				this.Obj[3].SetActive(false);
			}
			else if (menubutton.TyuutoNow == 4 && !menubuttonscript.KouseiKS4.gameObject.activeSelf)
			{
				// Step 4 has no hyouji test, and tyuu keeps the step at 4 while setting story 904.
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(false);
				this.tyuu();
			}
			else if (menubutton.TyuutoNow == 2 && this.hyouji == 0 && menubuttonscript.KouseiGN.gameObject.activeSelf)
			{
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(true);
				this.Obj[7].transform.position = new Vector3(-7.3f, -12.5f, 1f);
			}
			else if (menubutton.TyuutoNow == 2 && this.hyouji == 0 && menubutton.menuiti == 4)
			{
				this.Obj[6].SetActive(false);
				this.Obj[7].SetActive(true);
				this.Obj[7].transform.position = new Vector3(-7.3f, -9f, 1f);
			}
			else if (menubutton.TyuutoNow == 2 && this.hyouji == 0)
			{
				this.Obj[6].SetActive(true);
				this.Obj[6].transform.position = new Vector3(-5f, -12f, 1f);
			}
			else if (menubutton.TyuutoNow == 0)
			{
				// Step 0 reshows the four buttons and advances to 1.
				this.Obj[0].SetActive(true);
				this.Obj[1].SetActive(true);
				this.Obj[2].SetActive(true);
				this.Obj[3].SetActive(true);
				this.tyuu();
			}
		}
	}

	/// <summary>
	/// Sets Story.Sstart to 2 and Story.no to 900 plus the step. Every step but 4 is incremented
	/// first: step 0 gives 1 and 901, step 20 gives 21 and 921. Step 4 stays 4 with 904.
	/// </summary>
	public void tyuu()
	{
		Story.Sstart = 2;
		if (menubutton.TyuutoNow == 4)
		{
			Story.no = 900 + menubutton.TyuutoNow;
		}
		else
		{
			menubutton.TyuutoNow++;
			Story.no = 900 + menubutton.TyuutoNow;
		}
	}
}
