/*
 * Fills a character detail panel once per request: when kyaraitirann.yomiID is 1, LateUpdate reads
 * the selected ID and writes name, number, stats, experience, skill text, message box, portrait
 * and a tier sprite from the datakyara arrays, then sets the flag back to 0. Which stats appear
 * depends on static state in menubutton and battle: one case shows enemy-scaled values from
 * tekisuteLV and tekilvhosei, the other the character's own level and experience. The message
 * texts are copied from me and me2 right after messe.toujyoumesse is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class kyarasyousai : MonoBehaviour {

	public GameObject[] Obj;
	public Text[] Txt;

	public Text nametext;
	public Text Notext;
	public Text sutetext;
	public Text suteExptext;
	public GameObject gazou;

	public GameObject[] kyaraobj;
	public GameObject reaesitei;

	public Sprite[] reae;

	public GameObject[] zokusei;
	public GameObject skilui;
	public Text skil;
	public Text skil2;

	public GameObject messebox;
	public Text messetext;
	public Text messetext2;
	public static string me;
	public static string me2;
	public static int tekisuteLV;
	public static float tekilvhosei;

	public static int SentoumaeMikata;

	public Sprite StandbySprite;

	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void LateUpdate () 
	{
		// Because the flag is cleared at the end, the panel is rebuilt once per request instead of
		// every frame.
		if(kyaraitirann.yomiID==1)
		{
			nametext.text = datakyara.NAME[kyaraitirann.sentakuID];
			Notext.text = "No." + kyaraitirann.sentakuID;

			for(int i=0; i<=2; i++)
			{
				zokusei[i].SetActive (false);
			}
			// IDs repeat in cycles of six: (ID-1)%6 of 0 or 1 picks zokusei[0], 2 or 3 picks
			// zokusei[1], 4 or 5 picks zokusei[2]. For example, ID 9 gives 8%6=2, so zokusei[1].
			if((kyaraitirann.sentakuID-1)%6<=1)
			{
				zokusei[0].SetActive (true);
			}
			else if((kyaraitirann.sentakuID-1)%6<=3)
			{
				zokusei[1].SetActive (true);
			}
			else if((kyaraitirann.sentakuID-1)%6<=5)
			{
				zokusei[2].SetActive (true);
			}

			// Every indicator except Obj[3] is hidden first, so only the ones chosen below are
			// left visible.
			Obj[0].SetActive (false);
			Obj[1].SetActive (false);
			Obj[2].SetActive (false);
			Obj[4].SetActive (false);
			Obj[5].SetActive (false);
			Obj[6].SetActive (false);
			// In this case stats come from the static tekisuteLV and from each Q array entry times
			// tekilvhosei, truncated by the int cast. For example, a QSE of 120 with a factor of
			// 1.5 shows 180. The experience line is blanked.
			if(menubutton.menuiti==2 && menubutton.SentakuKaisya<999 && battle.BatoNow==0 && SentoumaeMikata<1)
			{
				int sonkyaraLv = tekisuteLV;
				Obj[3].SetActive (false);
				sutetext.text=sonkyaraLv+ "\n" + (int)(datakyara.QSE[kyaraitirann.sentakuID]*tekilvhosei) +"\n"+ (int)(datakyara.QKI[kyaraitirann.sentakuID]*tekilvhosei) +  "\n"+ (int)(datakyara.QSY[kyaraitirann.sentakuID]*tekilvhosei);
				suteExptext.text = "";
			}
			else
			{
				// Despite its name, sonkyaraLv holds the selected ID here and is used as the array
				// index.
				int sonkyaraLv = kyaraitirann.sentakuID;
				Obj[3].SetActive (true);
				sutetext.text=datakyara.LV[sonkyaraLv]+"\n"+datakyara.SE[sonkyaraLv]+ "\n"+  datakyara.KI[sonkyaraLv]+"\n" + datakyara.SY[sonkyaraLv];
				// HituyouExp is called before hituExp is read on the next line.
				datakyara.HituyouExp (sonkyaraLv);
				suteExptext.text = "Exp:"+ datakyara.EXP[sonkyaraLv] + "/" + datakyara.hituExp;
				if(datakyara.LV[kyaraitirann.sentakuID]>0)
				{
					if(datakyara.LV[kyaraitirann.sentakuID]==1999 && menubutton.Guredo<7)
					{
						Obj[6].SetActive(true);
					}

					// keta is the level's digit count. A level of exactly 99, or one ending in
					// "999" (2999 gives Substring(1,3) = "999"), shows Obj[2], but only while
					// below LvMax. One-digit levels skip both checks.
					int keta = datakyara.LV[kyaraitirann.sentakuID].ToString().Length;
					if(keta==1)
					{
					}
					else if(datakyara.LV[kyaraitirann.sentakuID]==99 && datakyara.LV[kyaraitirann.sentakuID]<menubutton.LvMax)
					{
						Obj[2].SetActive(true);
					}
					else if(keta>=3 && datakyara.LV[kyaraitirann.sentakuID].ToString().Substring(keta-3,3)=="999" && datakyara.LV[kyaraitirann.sentakuID]<menubutton.LvMax)
					{
						Obj[2].SetActive (true);
					}
				}

				// At most one of Obj[5], Obj[4], Obj[1] and Obj[0] is shown, tested from the top:
				// at or above LvMax, then 1000 or more, then 100 or more, else below 100.
				if(datakyara.LV[kyaraitirann.sentakuID]>=menubutton.LvMax)
				{
					Obj[5].SetActive (true);
				}
				else if(datakyara.LV[kyaraitirann.sentakuID]>=1000)
				{
					Obj[4].SetActive(true);
					// The label is "/" plus the level's first digit plus "999", so level 2345
					// gives "/2999".
					Txt[0].text  = "/"+ datakyara.LV[kyaraitirann.sentakuID].ToString().Substring(0,1) +"999";
				}
				else if(datakyara.LV[kyaraitirann.sentakuID]>=100)
				{
					Obj[1].SetActive(true);
				}
				else
				{
					Obj[0].SetActive(true);
				}
			}

			skil.text = "Skill:" + datakyara.Skil1[kyaraitirann.sentakuID];
			skil2.text = datakyara.Skil2[kyaraitirann.sentakuID];
			// skilui is hidden only when Skil1 is exactly "No".
			if(datakyara.Skil1[kyaraitirann.sentakuID]=="No")
			{
				skilui.SetActive (false);
			}
			else
			{
				skilui.SetActive(true);
			}
			// The branches are tested in order. IDs 26 and 50 at level 1 with their flag at 99
			// come first. After that, a menuiti of 3 or less hides the box and a menuiti of 4
			// shows it. Any other menuiti leaves the box as it was.
			if(menubutton.nojya==99 && kyaraitirann.sentakuID==26 && datakyara.LV[26]==1)
			{
				messebox.SetActive(true);
				messe.toujyoumesse(kyaraitirann.sentakuID);
				messetext.text =me;
				messetext2.text =me2;
			}
			else if(menubutton.nnojya==99 && kyaraitirann.sentakuID==50 && datakyara.LV[50]==1)
			{
				messebox.SetActive(true);
				messe.toujyoumesse(kyaraitirann.sentakuID);
				messetext.text =me;
				messetext2.text =me2;
			}
			else if(menubutton.menuiti<=3)
			{
				messebox.SetActive(false);
			}
			else if(menubutton.menuiti==4)
			{
				messebox.SetActive(true);
				messe.toujyoumesse(kyaraitirann.sentakuID);
				messetext.text =me;
				messetext2.text =me2;
			}

			// Portraits 1 through 60 are hidden before one is shown again, so kyaraobj needs at
			// least 61 entries. Index 0 is never touched.
			for(int i=1; i<=60; i++)
			{
				kyaraobj[i].SetActive(false);
			}
			// When menuiti is 0, the selected ID's portrait is shown only if itirantyuu is 1;
			// otherwise the one at menubutton.kannbann is shown.
			if(menubutton.menuiti==0)
			{
				if(menubutton.itirantyuu==1)
				{
					kyaraobj[kyaraitirann.sentakuID].SetActive(true);
				}
				else
				{
					kyaraobj[menubutton.kannbann].SetActive(true);
				}
			}
			else
			{
				kyaraobj[kyaraitirann.sentakuID].SetActive(true);
			}
			// Each band of six IDs picks a sprite from reae[1] to reae[10] (IDs 1 to 6 get
			// reae[1], IDs 55 to 60 get reae[10]) and an x position that depends on whether iPX is
			// 1. IDs above 60 leave the sprite and position unchanged.
			if(kyaraitirann.sentakuID<=6)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[1];

				// Transform.position returns a Vector3 copy, so x is edited on the local and then
				// written back.
				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.3f;
				}
				else
				{
					position.x = -7.9f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=12)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[2];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.2f;
				}
				else
				{
					position.x = -7.7f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=18)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[3];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.3f;
				}
				else
				{
					position.x = -7.9f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=24)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[4];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.2f;
				}
				else
				{
					position.x = -7.7f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=30)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[5];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.2f;
				}
				else
				{
					position.x = -7.7f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=36)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[6];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.2f;
				}
				else
				{
					position.x = -7.7f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=42)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[7];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.2f;
				}
				else
				{
					position.x = -7.7f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=48)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[8];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.3f;
				}
				else
				{
					position.x = -7.5f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=54)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[9];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.2f;
				}
				else
				{
					position.x = -7.7f;
				}
				reaesitei.transform.position = position;
			}
			else if(kyaraitirann.sentakuID<=60)
			{
				Image image = reaesitei.GetComponent<Image>();
				image.sprite = reae[10];

				Vector3 position = reaesitei.transform.position;
				if(menubutton.iPX==1)
				{
					position.x = -7.2f;
				}
				else
				{
					position.x = -7.7f;
				}
				reaesitei.transform.position = position;
			}

			// Clearing the flag ends this request, and nothing is redrawn until yomiID is set to 1
			// again.
			kyaraitirann.yomiID=0;
		}
	}
}
