/*
 * Sorts the character list and assigns row positions. Start restores the sort key syurui, the
 * attribute filter soutoZokusei and the scroll position from PlayerPrefs. Update saves the scroll
 * position while menubutton.itirantyuu is 1. It also runs Souto when static soutoGo is set to 1
 * and animates scrolling to either end. Souto builds one CharacterData per character from 1 to
 * SaidaiKyara and sorts them by the key. It then writes positions into static ranks, sets
 * sortStatus and hasOddRow, and resizes the content.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class souto : MonoBehaviour
{



    public GameObject[] soutoObj;
    /// <summary>
    /// Indexed by character id. With 61 entries, ids must be 60 or less.
    /// </summary>
    public static int[] ranks = new int[61];

    List<CharacterData> _charaDataList = new List<CharacterData>();
    public static int soutoGo, syurui, soutoZokusei, sortStatus, hasOddRow;
    int ueani;
    int sitaani;
    public ScrollRect myScrollRect;

    public Scrollbar newScrollBar;

    void Start()
    {
        // Stays 9999 until Souto sets it to 1.
        sortStatus = 9999;
        syurui = PlayerPrefs.GetInt("syuruiPP", 1);
        soutoZokusei = PlayerPrefs.GetInt("soutoZokuseiPP", 0);
        myScrollRect.verticalNormalizedPosition = PlayerPrefs.GetFloat("kyarasukuPP", 0);
    }


    void Update()
    {

        if (menubutton.itirantyuu == 1)
        {
            PlayerPrefs.SetFloat("kyarasukuPP", myScrollRect.verticalNormalizedPosition);
        }


        if (soutoGo == 1)
        {
            // Cleared before sorting, so each request runs Souto once. The chosen key and filter
            // are saved afterwards.
            soutoGo = 0;
            Souto();

            PlayerPrefs.SetInt("syuruiPP", syurui);
            PlayerPrefs.SetInt("soutoZokuseiPP", soutoZokusei);
        }




        if (ueani == 1)
        {
            // Moves from the scrollbar's current value at 10 normalized units per second, so a
            // full scroll takes about 0.1 s. The move stops and clamps once it passes 1. The
            // downward branch mirrors this toward 0.
            float j = newScrollBar.value + Time.deltaTime * 10;

            if (j > 1)
            {

                myScrollRect.verticalNormalizedPosition = 1;
                ueani = 0;

            }
            else
            {
                myScrollRect.verticalNormalizedPosition = j;

            }
        }



        if (sitaani == 1)
        {

            float j = newScrollBar.value - Time.deltaTime * 10;

            if (j < 0)
            {
                myScrollRect.verticalNormalizedPosition = 0;
                sitaani = 0;
            }
            else
            {
                myScrollRect.verticalNormalizedPosition = j;

            }
        }
    }




    public void ScrollUp()
    {

        ueani = 1;
    }

    public void sitahe()
    {

        sitaani = 1;
    }

    void Souto()
    {
        _charaDataList.Clear();

        for (int y = 1; y <= menubutton.SaidaiKyara; y++)
        {



            // Level-0 characters get all-zero stats. They stay in the list but never receive a
            // rank.
            if (datakyara.LV[y] == 0)
            {
                CreateCharaData(y, 0, 0, 0,0);
            }
            else
            {
                CreateCharaData(y, datakyara.LV[y], datakyara.SE[y], datakyara.KI[y],datakyara.SY[y]);
            }


        }





        if (syurui == 1)
        {
            // Ascending order by subtraction. List.Sort is not stable, so entries with equal keys
            // may come out in any order. A syurui outside 1 to 5 leaves the list in id order as
            // built.
            _charaDataList.Sort((CharacterData a, CharacterData b) => { return a.id - b.id; });
        }
        else if (syurui == 2)
        {
            _charaDataList.Sort((CharacterData a, CharacterData b) => { return a.level - b.level; });
        }
        else if (syurui == 3)
        {
            _charaDataList.Sort((CharacterData a, CharacterData b) => { return a.SeStat - b.SeStat; });
        }
        else if (syurui == 4)
        {
            _charaDataList.Sort((CharacterData a, CharacterData b) => { return a.KiStat - b.KiStat; });
        }
        else if (syurui == 5)
        {
            _charaDataList.Sort((CharacterData a, CharacterData b) => { return a.SyStat - b.SyStat; });
        }



        // Called before datakyara.kyarakei is read. An odd kyarakei starts the numbering at 2
        // instead of 1. Example: kyarakei 5 with three leveled characters gives ranks 2, 3 and 4.
        datakyara.kyarasousuu();

        int z;
        if (datakyara.kyarakei % 2 == 1)
        {
            z = 1;

        }
        else
        {
            z = 0;
        }



        foreach (var charaData in _charaDataList)
        {


            // Every listed id is reset to 0, so filtered-out or unleveled characters end with rank
            // 0.
            ranks[charaData.id] = 0;
        }







        if (soutoZokusei == 0)
        {

            foreach (var charaData in _charaDataList)
            {

                if (charaData.level > 0)
                {



                    z++;


                    ranks[charaData.id] = z;

                }

            }
        }
        else if (soutoZokusei == 1)
        {
            foreach (var charaData in _charaDataList)
            {
                // zokuseikeisann sets keisann.zokusei for this id. Three passes group "ki", then
                // "mizu", then "hi", each in sort order. Other attributes, or a soutoZokusei other
                // than 0 or 1, leave ranks at 0.
                keisann.zokuseikeisann(charaData.id);

                if (keisann.zokusei == "ki" && charaData.level > 0)
                {


                    z++;


                    ranks[charaData.id] = z;
                }
            }
            foreach (var charaData in _charaDataList)
            {
                keisann.zokuseikeisann(charaData.id);

                if (keisann.zokusei == "mizu" && charaData.level > 0)
                {

                    z++;


                    ranks[charaData.id] = z;

                }
            }

            foreach (var charaData in _charaDataList)
            {
                keisann.zokuseikeisann(charaData.id);

                if (keisann.zokusei == "hi" && charaData.level > 0)
                {



                    z++;


                    ranks[charaData.id] = z;

                }
            }
        }


        sortStatus = 1;
        // z now holds the last rank given. When it is odd, hasOddRow is 1 and osusu rounds z up to
        // an even count.
        if (z % 2 == 1)
        {
            hasOddRow = 1;

        }
        else
        {
            hasOddRow = 0;
        }
        int osusu;
        if (z % 2 == 1)
        {
            osusu = z + 1;
        }
        else
        {
            osusu = z;
        }

        // Example: z=5 gives osusu 6 and a height of 96*6+76-1000 = -348.
        soutoObj[0].GetComponent<RectTransform>().sizeDelta = new Vector2(0, 96 * osusu + 76 - 1000);

    }



    void CreateCharaData(int id, int lv, int se, int ki,int sy)
    {


        CharacterData _charaData = new CharacterData();

        _charaData.id = id;
        _charaData.level = lv;
        _charaData.SeStat = se;
        _charaData.KiStat = ki;
        _charaData.SyStat = sy;

       




        // Each call appends a new object. Souto clears the list first, so entries do not pile up
        // across sorts.
        _charaDataList.Add(_charaData);

    }

}
