/*
 * Runs a three-versus-three auto battle as a step machine keyed on the static BatoNow. Once
 * BatoNow is set to 1, Update prepares the field with batorujyunnbi and counts down timeleft,
 * calling BatoTatti each time it runs out, so the intro, three party attacks, three enemy attacks,
 * tally and result run in turn. Each attack goes kougeki → damehannei → zokuseihantei → dametxt:
 * pick a target, roll the crit chance, apply element and skill multipliers, then add the floored
 * damage to SouDameMikata or SouDameTeki. kougeki also raises efe and ugoku so a later Update
 * plays the hit effects. Party members come from menubutton.bato at offset (batotagu - 1) * 3 and
 * enemies from databatoru.Bteki1–3 at BatoId, with id 0 meaning an empty slot. After a win,
 * housyuu grants rewards, and while osikko.osiko2 is on, rennsenn spends resources to jump
 * straight back to the win screen.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All battle state lives in this one component plus statics that other scripts can read or write;
/// slots are numbered 1 to 3 everywhere, and index 0 of the icon arrays is never used by this code.
/// </summary>
public class battle : MonoBehaviour
{
    /// <summary>
    /// Party icons at indices 1 to 3, matching the party slots; Update makes them hop and shake,
    /// and batorujyunnbi sets their sprites and start positions.
    /// </summary>
    public GameObject[] mikataIcon;
    /// <summary>
    /// Enemy icons at indices 1 to 3, matching Bteki1 to Bteki3 of the current BatoId, handled the
    /// same way as the party icons.
    /// </summary>
    public GameObject[] tekiIcon;
    /// <summary>
    /// Text slots by fixed index, among them 1 for the floating damage number, 2 and 3 for the
    /// enemy and party totals, 6 to 8 for per-member level lines, 11 and 12 for skill labels, 13
    /// for the crit rate and 14 for suuji.sukiti.
    /// </summary>
    public Text[] Btext;
    /// <summary>
    /// Scene objects by fixed index, e.g. 0 result panel, 1 damage number, 4 to 6 markers shown on
    /// crit, advantage and disadvantage, 17 and 18 skill markers, 19 and 20 boost markers, 24 to 31
    /// repeat-battle screen parts and warnings.
    /// </summary>
    public GameObject[] BatoObj;
    /// <summary>
    /// Base of the repeat-battle cost: rennsenn and rensennhantei compare suuji.enaji with
    /// (int)(EnaNow * 0.25), or (int)(EnaNow * 10 * 0.25) when ena10 is at least 1.3; EnaNow 40
    /// gives 10 or 100.
    /// </summary>
    public static int EnaNow;
    /// <summary>
    /// Set to 1 by kougeki once a hit has been resolved; the next Update plays that hit's effects
    /// and sets it back to 0.
    /// </summary>
    public int efe;
    /// <summary>
    /// Set to 1 by kougeki; Update makes the icon at index ugo hop once and clears it.
    /// </summary>
    public int ugoku;
    /// <summary>
    /// Attacking slot 1 to 3, set by BatoTatti before each kougeki call; on enemy steps it names
    /// the enemy slot.
    /// </summary>
    public int ugo;
    /// <summary>
    /// Y of the slot-1 icon of each side, taken in batorujyunnbi; every icon of that side returns
    /// to this y after a hop, so all three icons are expected on one row.
    /// </summary>
    private Vector2 basePoint;
    private Vector2 basePoint2;
    private Vector2 baseP;
     /// <summary>
     /// Best party total ever reached; state 10 of BatoTatti raises it and saves it under
     /// "MaxDamePP".
     /// </summary>
     public static int MaxDame;
    /// <summary>
    /// Start positions: 1 to 3 for party icons, 4 to 6 for enemy icons, 7 and 8 for BatoObj[9] and
    /// BatoObj[10]; restored at each battle start and at several steps to undo leftover tween
    /// offsets.
    /// </summary>
    public static Vector2 syokiPoint1;
    public static Vector2 syokiPoint2;
    public static Vector2 syokiPoint3;
    public static Vector2 syokiPoint4;
    public static Vector2 syokiPoint5;
    public static Vector2 syokiPoint6;
    public static Vector2 syokiPoint7;
    public static Vector2 syokiPoint8;
    /// <summary>
    /// Becomes 1 after the first batorujyunnbi records the syokiPoint values, so later battles on
    /// this instance restore positions instead of recording them again.
    /// </summary>
    public int syokikioku;

    /// <summary>
    /// Target slot 1 to 3 chosen by kougeki: an enemy slot on party steps, a party slot on enemy
    /// steps.
    /// </summary>
    public int rann;
    /// <summary>
    /// Crit result written by kougeki: 1 means this hit crits, 100 means it does not.
    /// </summary>
    public int rannct;
    public int fure;
    /// <summary>
    /// Element outcome of the current hit: 1 advantage, -1 disadvantage, 0 neutral; zokuseihantei
    /// sets it and damehannei adjusts it for skills.
    /// </summary>
    public int weak;
    /// <summary>
    /// Wait between steps that BatoTatti copies into timeleft: 0.8 s normally, 0.1 s while the
    /// speed button is held.
    /// </summary>
    public  static float Batosp;
    public float CtHosei;
    public float WeakHosei;
    /// <summary>
    /// Character id of the attacker; idM holds the defender's id once kougeki has settled the
    /// target.
    /// </summary>
    public int idS;
    public int idM;
    /// <summary>
    /// Row of the current battle in the databatoru arrays; its range also decides music,
    /// repeat-battle UI and drops.
    /// </summary>
    public static int BatoId;
    /// <summary>
    /// Step counter of the battle machine; 1 starts a battle, 2 to 14 are steps, 15 closes early
    /// and 99 means finished.
    /// </summary>
    public static int BatoNow;
    /// <summary>
    /// Splits state 2 into the intro splash (1) and the first party attack (2).
    /// </summary>
    public static int BatoNow2;
    /// <summary>
    /// Alternates between 1 and 2 each time a skill fires in kougeki or damehannei, starting from 0
    /// after every BatoTatti.
    /// </summary>
    public int skillon;
    public int skillid;
    /// <summary>
    /// When 1, the next Update shows BatoObj[17] at a party icon and names that member's skill;
    /// SkillTeki does the same for the enemy side with BatoObj[18]; BatoTatti clears both.
    /// </summary>
    public int SkillMika;
    public int SkillTeki;
    /// <summary>
    /// Running damage totals of the party and the enemy team for this battle; state 11 compares
    /// them to decide the result.
    /// </summary>
    public static int SouDameMikata;
    public static int SouDameTeki;
    /// <summary>
    /// Totals as shown, counting up toward the real ones during state 10.
    /// </summary>
    public int SouDameMikataD;
    public int SouDameTekiD;
    /// <summary>
    /// Count-up step per tick, set at state 9 from the real totals.
    /// </summary>
    private float kazuM;
    private float kazuT;
    /// <summary>
    /// 1 after a win at state 11, otherwise 0.
    /// </summary>
    public static int Bsyouhai;
    /// <summary>
    /// Win flag that sends the next BatoTatti at state 12 through the win screen; rennsenn sets it
    /// to force that branch.
    /// </summary>
    private int kati;
    /// <summary>
    /// 1 while the speed button is down (PushDown), 0 after PushUp.
    /// </summary>
    private int osippa;
    /// <summary>
    /// Keeps rennsenn from running again until rentoutuduku clears it 0.1 s later.
    /// </summary>
    private int batorenntome;
    /// <summary>
    /// Countdown to the next BatoTatti; Update only lowers it while BatoNow is between 1 and 11.
    /// </summary>
    private float timeleft;
    /// <summary>
    /// Tick timer of the count-up in state 10.
    /// </summary>
    private float timeleft2;
    /// <summary>
    /// One-second timer for refreshing repeat-battle warnings from state 12 on.
    /// </summary>
    private float timeleft3;
    /// <summary>
    /// Drop result of housyuu: an enemy id on a successful drop, otherwise 0; a nonzero value
    /// routes state 12 through state 13.
    /// </summary>
    public static int TekiDoro;
    /// <summary>
    /// Multiplier on party KI and SE, capped at 1.3 when a battle is prepared; at 1.3 or above the
    /// repeat cost is ten times higher.
    /// </summary>
    public static float ena10;
    /// <summary>
    /// Tap debounce flag, cleared 0.2 s after a tap by tapkesi.
    /// </summary>
    public int tapmati;
    /// <summary>
    /// Damage of the last hit, written to Btext[1] 0.1 s later by dametxt2.
    /// </summary>
    public static float dametxtyou;
    /// <summary>
    /// Repeat battles chained since the last batorujyunnbi; above 0, the win step sets se.toto[3]
    /// instead of se.toto[11].
    /// </summary>
    private int rennsenntyuu;
    public static int[] Upgure = new int[4];
    void start()
    {

    }
    /// <summary>
    /// Three-element bonus of the party: 0 none, 1 multiplies damage by 1.2, 2 by 1.5; iroT holds
    /// the same for the enemy team.
    /// </summary>
    public int iroM;
    public int iroT;
    /// <summary>
    /// 1 when the previous housyuu found a drop skill in the party; the following housyuu then adds
    /// bonus tickets.
    /// </summary>
    private int mamofure;
    // Update is called once per frame
    void Update()
    {
        // Moving to state 2 at once keeps this setup from running on the next frame again; the
        // music flag follows 0.1 s later through BatoBgmStart.
        if(BatoNow == 1)
        {
           BatoNow = 2;
           BatoNow2 = 1; 
           Invoke("BatoBgmStart",0.1f);
           batorujyunnbi();
        }
        // Length of the hop; the return is delayed to 0.7 s, so the icon stays raised for 0.5 s.
        float hyou = 0.2f;
        // kougeki has already advanced BatoNow, so values below 6 mean a party attack: party icons
        // hop up, enemy icons hop down.
        if(ugoku >=1 && BatoNow < 6)
        {
            iTween.MoveBy(mikataIcon[ugo], iTween.Hash("y", 0.5,"time",hyou));
            iTween.MoveTo(mikataIcon[ugo], iTween.Hash("y", basePoint.y,"time",hyou,"delay",hyou+0.5f));
            
            ugoku =0;
        }
        else if(ugoku >=1 && BatoNow > 5)
        {
            iTween.MoveBy(tekiIcon[ugo], iTween.Hash("y",-0.5,"time",hyou));
            iTween.MoveTo(tekiIcon[ugo], iTween.Hash("y",basePoint2.y,"time",hyou,"delay",hyou+0.5f));
            
            ugoku = 0;  
        }
        

        // Hit effects for the attack kougeki just resolved; the defender icon at rann shakes and
        // the damage number is placed on it.
        if (efe == 1)
        {
            if (BatoNow < 6)
            {
                iTween.ShakePosition(tekiIcon[rann].gameObject, iTween.Hash("x", 0.2, "time", 0.5f));
                BatoObj[1].SetActive(true);
                BatoObj[1].transform.position = tekiIcon[rann].transform.position;

            }
            else
            {
                iTween.ShakePosition(mikataIcon[rann].gameObject, iTween.Hash("x", 0.2, "time", 0.5f));
                BatoObj[1].SetActive(true);
                BatoObj[1].transform.position = mikataIcon[rann].transform.position;
            }
            // Markers and the damage number are moved to y 20 after this delay.
            float danetime = 1.5f;
            // Advantage adds 0.2 s to the step wait, tints and enlarges the number, lifts it and
            // shows BatoObj[5] on the defender.
            if (weak == 1)
            {
                timeleft = Batosp + 0.2f;
                Btext[1].color = new Color(1, 0.4313725f,0.07843138f);
                iTween.ScaleTo(BatoObj[1].gameObject, iTween.Hash("x", 0.01f, "y", 0.01f, "time", 0.2f, "delay", 0.01f));
                iTween.MoveBy(BatoObj[1].gameObject, iTween.Hash("y", 0.32f, "time", 0.2f, "delay", 0.01f));
                iTween.MoveBy(BatoObj[5].gameObject, iTween.Hash("y", -0.3f, "time", 0.2f, "delay", 0.01f));
                BatoObj[5].SetActive(true);
                if (BatoNow < 6)
                {
                    BatoObj[5].transform.position = tekiIcon[rann].transform.position;
                }
                else
                {
                    BatoObj[5].transform.position = mikataIcon[rann].transform.position;
                }
                iTween.MoveTo(BatoObj[5].gameObject, iTween.Hash("y", 20, "delay", danetime, "time", 0.1f));
            }
            else if (weak == -1)
            {
                Btext[1].color = new Color(0.6666667f,0.4313725f,1);
                iTween.ScaleTo(BatoObj[1].gameObject, iTween.Hash("x", 0.00475f, "y", 0.00475f, "time", 0.2f, "delay", 0.01f));
                iTween.MoveBy(BatoObj[1].gameObject, iTween.Hash("y", -0.2f, "time", 0.2f, "delay", 0.01f));
                BatoObj[6].SetActive(true);
                if (BatoNow < 6)
                {
                    BatoObj[6].transform.position = tekiIcon[rann].transform.position;
                }
                else
                {
                    BatoObj[6].transform.position = mikataIcon[rann].transform.position;
                }
                iTween.MoveTo(BatoObj[6].gameObject, iTween.Hash("y", 20, "delay", danetime, "time", 0.1f));
            }
            else
            {
                Btext[1].color = new Color(1, 0.7254902f,0);
                iTween.ScaleTo(BatoObj[1].gameObject, iTween.Hash("x", 0.00625f, "y", 0.00625f, "time", 0.01f, "delay", 0.01f));
            }
            // Crit marker BatoObj[4] sits on the defender and leaves at danetime like the others.
            if (rannct == 1)
            {
                BatoObj[4].SetActive(true);
                if (BatoNow < 6)
                {
                    BatoObj[4].transform.position = tekiIcon[rann].transform.position;
                }
                else
                {
                    BatoObj[4].transform.position = mikataIcon[rann].transform.position;
                }
                iTween.MoveTo(BatoObj[4].gameObject, iTween.Hash("y", 20, "delay", danetime, "time", 0.1f));
            }
            if (skillon >= 1000)
            {
                BatoObj[17].SetActive(true);
                if (BatoNow < 6)
                {
                    if (skillid == idS)
                    {
                        BatoObj[17].transform.position = mikataIcon[ugo].transform.position;
                    }
                    else if (skillid == idM)
                    {
                        BatoObj[17].transform.position = tekiIcon[rann].transform.position;
                    }
                }
                else
                {
                    if (skillid == idS)
                    {
                        BatoObj[17].transform.position = tekiIcon[ugo].transform.position;
                    }
                    else if (skillid == idM)
                    {
                        BatoObj[17].transform.position = mikataIcon[rann].transform.position;
                    }
                }
                Btext[11].text = "[ "+datakyara.Skil1[skillid]+" ]";
            }
            if (skillon == 2000)
            {
                BatoObj[18].SetActive(true);
                if (BatoNow < 6)
                {
                    if (skillid == idM)
                    {
                        BatoObj[18].transform.position = mikataIcon[ugo].transform.position;
                    }
                    else if (skillid == idS)
                    {
                        BatoObj[18].transform.position = tekiIcon[rann].transform.position;
                    }
                }
                else
                {
                    if (skillid == idM)
                    {
                        BatoObj[17].transform.position = tekiIcon[ugo].transform.position;
                    }
                    else if (skillid == idS)
                    {
                        BatoObj[18].transform.position = mikataIcon[rann].transform.position;
                    }
                }
                if (skillid == idM)
                {
                    Btext[12].text = "[ "+datakyara.Skil1[idS]+" ]";
                }
                else if (skillid == idS)
                {
                    Btext[12].text = "[ "+datakyara.Skil1[idM]+" ]";
                }
            }
            // Party-side skill label: on a party step it names the attacker at ugo, on an enemy
            // step the party member at rann that was hit.
            if (SkillMika == 1)
            {
                BatoObj[17].SetActive(true);
                if (BatoNow < 6)
                {
                    BatoObj[17].transform.position = mikataIcon[ugo].transform.position;
                    int pkazu = (menubutton.batotagu - 1) * 3;
                    skillid = menubutton.bato[ugo + pkazu];
                    Btext[11].text = "[ " + datakyara.Skil1[skillid] + " ]";
                }
                else
                {
                    BatoObj[17].transform.position = mikataIcon[rann].transform.position;
                    int pkazu = (menubutton.batotagu - 1) * 3;
                    skillid = menubutton.bato[rann + pkazu];
                    Btext[11].text = "[ " + datakyara.Skil1[skillid] + " ]";
                }
            }
            // Enemy-side skill label: on a party step the enemy id comes from slot rann, on an
            // enemy step from BatoNow 6, 7 or 8 as enemy slot 1, 2 or 3.
            if (SkillTeki == 1)
            {
                BatoObj[18].SetActive(true);
                if (BatoNow < 6)
                {
                    BatoObj[18].transform.position = tekiIcon[rann].transform.position;
                    if (rann == 1)
                    {
                        skillid = databatoru.Bteki1[BatoId];
                    }
                    else if (rann == 2)
                    {
                        skillid = databatoru.Bteki2[BatoId];
                    }
                    else if (rann == 3)
                    {
                        skillid = databatoru.Bteki3[BatoId];
                    }
                    Btext[12].text = "[ " + datakyara.Skil1[skillid] + " ]";
                }
                else
                {
                    BatoObj[18].transform.position = tekiIcon[ugo].transform.position;
                    if (BatoNow == 6)
                    {
                        skillid = databatoru.Bteki1[BatoId];
                    }
                    else if (BatoNow == 7)
                    {
                        skillid = databatoru.Bteki2[BatoId];
                    }
                    else if (BatoNow == 8)
                    {
                        skillid = databatoru.Bteki3[BatoId];
                    }
                    Btext[12].text = "[ " + datakyara.Skil1[skillid] + " ]";
                }
            }

            // The number jiggles after its 0.2 s scale-in and leaves at danetime.
            iTween.ShakePosition(BatoObj[1].gameObject, iTween.Hash("y", 0.2, "time", 0.4f, "delay", 0.2f));

            iTween.MoveTo(BatoObj[1].gameObject, iTween.Hash("y", 20, "delay", danetime, "time", 0.1f));

            // keisann.zokusei still holds the attacker's element left by zokuseihantei, so the
            // burst matches the attacker, not the defender.
            if (keisann.zokusei == "hi")
            {
                se.toto[16] = 1;
                // The loaded prefab's own transform is given the defender's position, which
                // Instantiate then uses as the spawn point.
                GameObject obj = (GameObject)Resources.Load("Prefabs/energyBlast");
                if (BatoNow < 6)
                {
                    obj.transform.position = tekiIcon[rann].transform.position;
                }
                else
                {
                    obj.transform.position = mikataIcon[rann].transform.position;
                }
                Instantiate(obj, obj.transform.position, Quaternion.identity);
            }
            else if (keisann.zokusei == "mizu")
            {
                se.toto[17] = 1;
                GameObject obj = (GameObject)Resources.Load("Prefabs/skillAttack2");
                if (BatoNow < 6)
                {
                    obj.transform.position = tekiIcon[rann].transform.position;
                }
                else
                {
                    obj.transform.position = mikataIcon[rann].transform.position;
                }
                Instantiate(obj, obj.transform.position, Quaternion.identity);
            }
            else if (keisann.zokusei == "ki")
            {
                se.toto[18] = 1;
                GameObject obj = (GameObject)Resources.Load("Prefabs/GreenCore");
                if (BatoNow < 6)
                {
                    obj.transform.position = tekiIcon[rann].transform.position;
                }
                else
                {
                    obj.transform.position = mikataIcon[rann].transform.position;
                }
                Instantiate(obj, obj.transform.position, Quaternion.identity);
            }

            // Crit adds another 0.2 s wait, shakes BatoObj[3] and spawns an extra burst on the
            // defender.
            if (rannct == 1)
            {
                timeleft = Batosp + 0.2f;
                iTween.ShakePosition(BatoObj[3].gameObject, iTween.Hash("x", 0.4, "y", 0.4, "time", 0.5f));
                se.toto[15] = 1;
                GameObject obj = (GameObject)Resources.Load("Prefabs/skillAttack");
                if (BatoNow < 6)
                {
                    obj.transform.position = tekiIcon[rann].transform.position;
                }
                else
                {
                    obj.transform.position = mikataIcon[rann].transform.position;
                }
                Instantiate(obj, obj.transform.position, Quaternion.identity);
            }
            // After the third enemy attack the wait becomes 1.3 s before the result panel opens,
            // unless the speed button is held.
            if (BatoNow == 8 && osippa == 0)
            {
                timeleft = 1.3f;
            }
            efe = 0;
        }
        // While held, the fast interval is forced every frame until the end steps; only a
        // BatoTatti after release puts it back to 0.8.
        if (osippa == 1 && BatoNow < 14)	
			{
				Batosp = 0.1f;
		    }
      // The timer only drives states 1 to 11; from 12 on, steps advance by BatoTattiTap or by
      // rennsenn.
      if (BatoNow > 0 && BatoNow < 12)
        {
            timeleft -= Time.deltaTime;
            if (timeleft <= 0)
            {
                BatoTatti();
            }
        }
      // Checked every frame, so for all of state 6 the party icons are held at their start
      // positions, and in state 9 the enemy icons.
      if (BatoNow == 6)
      {
          mikataIcon[1].transform.position = syokiPoint1;
          mikataIcon[2].transform.position = syokiPoint2;
          mikataIcon[3].transform.position = syokiPoint3;
      }

      if (BatoNow == 9)
      {
          tekiIcon[1].transform.position = syokiPoint4;
          tekiIcon[2].transform.position = syokiPoint5;
          tekiIcon[3].transform.position = syokiPoint6;
      }
      // Each tick adds kazuM and kazuT to the shown totals, every 0.3 s when either step is 1,
      // else every 0.05 s. A total of 1000 gives a step of 25, and the 1.6 s wait of state 9
      // allows about 32 ticks, around 800, before state 10 shows the real total.
      if (BatoNow == 10)
        {
            timeleft2 -= Time.deltaTime;
            if (timeleft2 <= 0)
            {
                if (kazuM == 1 || kazuT == 1)
                {
                    timeleft2 = 0.3f;
                }
                else
                {
                    timeleft2 = 0.05f;
                }
                SouDameMikataD = SouDameMikataD + (int)kazuM;
                SouDameTekiD = SouDameTekiD + (int)kazuT;
                Btext[3].text = ("" + SouDameMikataD);
                Btext[2].text = ("" + SouDameTekiD);
            }
        }

      // State 15 closes the result objects without the end steps of BatoTatti and parks the
      // machine at 99.
      if (BatoNow == 15)
        {
            BatoObj[12].SetActive(false);
            BatoObj[13].SetActive(false);
            BatoObj[14].SetActive(false);
            BatoObj[0].SetActive(false);
            BatoNow = 99;
        }

      // Checked whatever BatoNow is: while the repeat toggle is on, rennsenn is tried at most once
      // per 0.1 s, with batorenntome holding off further tries until rentoutuduku clears it.
      if (osikko.osiko2 == 1 && batorenntome == 0)
        {
            batorenntome = 1;
            Invoke("rentoutuduku", 0.1f);
            rennsenn();
        }
        // From the result screen on, warnings refresh once a second for battles with BatoId below
        // 100, and the toggle indicator follows osikko.osiko2.
        if(BatoNow >= 12)
        {
            timeleft3 -= Time.deltaTime;
            if(timeleft3 <= 0)//タイムリミットが０以下だったら
            { 
                timeleft3 = 1;
                if(BatoId < 100)
                {
                    rensennhantei();
                }
			
            }
			
            if(osikko.osiko2 == 1)
            {
                BatoObj[31].SetActive(true);
                // The saved "baruopuCPP" value picks one of two variants of the indicator; the win
                // step uses the same key for BatoObj[24] or [25].
                if(PlayerPrefs.GetInt("baruopuCPP",0) == 0)
                {
				    BatoObj[34].SetActive(true);
				    BatoObj[33].SetActive(false);
                }
                else
                {
				    BatoObj[33].SetActive(true);
				    BatoObj[34].SetActive(false);
                }
            }
            else
            {
                BatoObj[31].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Invoked 0.1 s after each repeat attempt to allow the next one.
    /// </summary>
    public void rentoutuduku()
    {
        batorenntome = 0;
    }
    /// <summary>
    /// Raises one bgm.Bgm flag chosen from BatoId: multiples of 10 below 100 or between 200 and 300
    /// give index 10, other ids between 200 and 300 give 17, everything else 2. BatoId 30 and 250
    /// give 10, 215 gives 17, 15 and 120 give 2.
    /// </summary>
    public void BatoBgmStart()
    {
        int kazu = (menubutton.batotagu - 1) * 3;
        if (BatoId % 10 == 0 && BatoId < 100)
        {
            bgm.Bgm[10] = 1;
        }
        else if (BatoId % 10 == 0 && BatoId > 200 && BatoId < 300)
        {
            bgm.Bgm[10] = 1;
        }
        else if (BatoId > 200 && BatoId < 300)
        {
            bgm.Bgm[17] = 1;
        }
        else
        {
            bgm.Bgm[2] = 1;
        }


    }
    /// <summary>
    /// Prepares a battle: clears counters, totals and result UI, loads the icon sprites, restores
    /// start positions and works out both three-element bonuses. Update calls it once when a battle
    /// starts; repeat battles through rennsenn do not pass through it.
    /// </summary>
    public void batorujyunnbi()
    {
        // The cap holds for the whole battle and the repeat battles chained onto it.
        if (ena10 > 1.3f)
        {
            ena10 = 1.3f;
        }
         // Resetting the chain count and mamofure here means every fresh battle starts without the
         // repeat sound and without the drop-ticket bonus.
         rennsenntyuu =0;
        mamofure = 0;
        Btext[14].text = suuji.sukiti.ToString();
        BatoObj[27].SetActive(false);
        BatoObj[28].SetActive(false);
        BatoObj[29].SetActive(false);
        BatoObj[30].SetActive(false);
        BatoObj[31].SetActive(false);
        BatoObj[23].SetActive(false);
        BatoObj[24].SetActive(false);
        BatoObj[25].SetActive(false);
        BatoObj[12].SetActive(false);
        BatoObj[13].SetActive(false);
        BatoObj[14].SetActive(false);
        BatoObj[15].SetActive(false);
        SouDameMikata = 0;
        SouDameTeki = 0;
        SouDameMikataD = 0;
        SouDameTekiD = 0;
        // The same Image variable is reused for the party icons in the second loop.
        Image tekiIconSyasin;
        int bteki = BatoId;
        BatoObj[16].SetActive(false); 
        Btext[0].text = "vs " + databatoru.Bname[bteki];
        Btext[5].text = "Enemy： " + databatoru.Bname[bteki];
        Btext[4].text = "Player： " + menubutton.syaname;
        Btext[10].text = "最大ダメージ：" + MaxDame;
        // Each enemy id goes through keisann.reakeisann, and the resulting keisann.rea names the
        // sprite under "IconK/"; "kara" is swapped for the "toumei" sprite.
        for (int i = 1; i <= 3; i++)
        {
            tekiIconSyasin = tekiIcon[i].GetComponent<Image>();
            if (i == 1)
            {
                keisann.reakeisann(databatoru.Bteki1[bteki]);
            }
            else if (i == 2)
            {
                keisann.reakeisann(databatoru.Bteki2[bteki]);
            }
            else if (i == 3)
            {
                keisann.reakeisann(databatoru.Bteki3[bteki]);
            }
            tekiIconSyasin.sprite = Resources.Load<Sprite>("IconK/" + keisann.rea);
            if (keisann.rea == "kara")
            {
                tekiIconSyasin.sprite = Resources.Load<Sprite>("IconK/toumei");
            }
        }
        // The chosen team's members sit at bato[kazu + 1] to bato[kazu + 3]; team 2 gives indices
        // 4 to 6.
        int kazu = (menubutton.batotagu - 1) * 3;
        for (int i = 1; i <= 3; i++)
        {
            tekiIconSyasin = mikataIcon[i].GetComponent<Image>();
            keisann.reakeisann(menubutton.bato[i + kazu]);
            tekiIconSyasin.sprite = Resources.Load<Sprite>("IconK/" + keisann.rea);
            if (keisann.rea == "kara")
            {
                tekiIconSyasin.sprite = Resources.Load<Sprite>("IconK/toumei");
            }

        }
        basePoint = mikataIcon[1].transform.position;
        basePoint2 = tekiIcon[1].transform.position;
        // Positions are recorded once and then restored at every battle, so tweens that stopped
        // off their spot in the previous battle do not carry over.
        if (syokikioku == 0)
        {
            syokiPoint1 = mikataIcon[1].transform.position;
            syokiPoint2 = mikataIcon[2].transform.position;
            syokiPoint3 = mikataIcon[3].transform.position;
            syokiPoint4 = tekiIcon[1].transform.position;
            syokiPoint5 = tekiIcon[2].transform.position;
            syokiPoint6 = tekiIcon[3].transform.position;
            syokiPoint7 = BatoObj[9].transform.position;
            syokiPoint8 = BatoObj[10].transform.position;
            syokikioku = 1;
        }
        mikataIcon[1].transform.position = syokiPoint1;
        mikataIcon[2].transform.position = syokiPoint2;
        mikataIcon[3].transform.position = syokiPoint3;
        tekiIcon[1].transform.position = syokiPoint4;
        tekiIcon[2].transform.position = syokiPoint5;
        tekiIcon[3].transform.position = syokiPoint6;
        BatoObj[9].transform.position = syokiPoint7;
        BatoObj[10].transform.position = syokiPoint8;

        // Clears the damage number so the previous battle's last value does not show.
        Btext[1].text = ("" + "");
        // The first step, the intro splash, fires 0.3 s after preparation.
        timeleft = 0.3f;
        iroM = 0; 
        // riro becomes 2 if any member has "３色激化", else 1 if any has "３色強化"; the riro == 0 test
        // keeps a 2 from being lowered by a later member.
        int riro = 0;
        for(int i=1;i<=3;i++)
        {
            if(datakyara.Skil1[menubutton.bato[i+kazu]] == "３色激化")
            {
                riro = 2;         
            }
            else if(datakyara.Skil1[menubutton.bato[i+kazu]] == "３色強化" && riro == 0)
            {
                riro =1;    
            }
        }
        // The bonus needs all three members with LV above 0 and three distinct elements from
        // keisann.zokuseikeisann, e.g. hi, mizu and ki; an empty slot or a repeated element leaves
        // iroM at 0.
        if (riro >= 1 && datakyara.LV[menubutton.bato[1+kazu]] >0  && datakyara.LV[menubutton.bato[2+kazu]] >0  && datakyara.LV[menubutton.bato[3+kazu]] > 0)
        {
            keisann.zokuseikeisann(menubutton.bato[1+kazu]);
            string syouhai1 = keisann.zokusei;
            keisann.zokuseikeisann(menubutton.bato[2+kazu]);
            string syouhai2 = keisann.zokusei;
            keisann.zokuseikeisann(menubutton.bato[3+kazu]);
            string syouhai3 = keisann.zokusei;

            if (syouhai1 != syouhai2 && syouhai2 != syouhai3 && syouhai1 != syouhai3)
            {
                Debug.Log("おい３色！！！");
                iroM = riro;
            }
        }
        // Enemy side follows the same rule, with all three slot ids above 0 required instead of
        // the level check.
        iroT = 0;
        riro = 0;
        if(datakyara.Skil1[databatoru.Bteki1[bteki]] == "３色激化" || datakyara.Skil1[databatoru.Bteki2[bteki]] == "３色激化" || datakyara.Skil1[databatoru.Bteki3[bteki]] == "３色激化")
        {
            riro = 2;         
        }
        else if(datakyara.Skil1[databatoru.Bteki1[bteki]] == "３色強化" || datakyara.Skil1[databatoru.Bteki2[bteki]] == "３色強化" || datakyara.Skil1[databatoru.Bteki3[bteki]] == "３色強化")
        {
            riro =1;    
        }
        if (riro >= 1 && databatoru.Bteki1[bteki] > 0 && databatoru.Bteki2[bteki] > 0 && databatoru.Bteki3[bteki] > 0)
        {
            keisann.zokuseikeisann(databatoru.Bteki1[bteki]);
            string syouhai1 = keisann.zokusei;
            keisann.zokuseikeisann(databatoru.Bteki2[bteki]);
            string syouhai2 = keisann.zokusei;
            keisann.zokuseikeisann(databatoru.Bteki3[bteki]);
            string syouhai3 = keisann.zokusei;

            if (syouhai1 != syouhai2 && syouhai2 != syouhai3 && syouhai1 != syouhai3)
            {
                iroT = riro;
            }
        }
    }
    /// <summary>
    /// Speed button down; Update switches to the 0.1 s interval while this holds.
    /// </summary>
    public void PushDown()
    {
		osippa=1;
    }
    /// <summary>
    /// Speed button up; the next BatoTatti restores the 0.8 s interval.
    /// </summary>
    public void PushUp()
    {
		osippa=0;
    }
    /// <summary>
    /// Tap entry point: allows at most one BatoTatti per 0.2 s, with tapkesi clearing tapmati
    /// afterwards.
    /// </summary>
    public void BatoTattiTap()
    {
        if (tapmati == 0)
        {
            BatoTatti();
            tapmati = 1;
            Invoke("tapkesi", 0.2f);
        }
    }
    void tapkesi()
    {
        tapmati = 0;
    }
    /// <summary>
    /// Advances the battle one step per call, picked by BatoNow; the timer in Update, BatoTattiTap
    /// and rennsenn call it. Each call first resets the wait to Batosp and hides the previous hit's
    /// markers, skill markers and boost markers, and clears the skill flags.
    /// </summary>
    public void BatoTatti()
    {
        if (osippa == 0)
        {
            Batosp = 0.8f;
        }
        timeleft = Batosp;
        BatoObj[4].SetActive(false);
        BatoObj[5].SetActive(false);
        BatoObj[6].SetActive(false);
        skillon = 0;
        BatoObj[17].SetActive(false);
        BatoObj[18].SetActive(false);
        SkillMika = 0;
        SkillTeki = 0;
        BatoObj[19].SetActive(false);
        BatoObj[20].SetActive(false);
        // Intro step: scales the splash in and out and stays in state 2, so the next call runs the
        // first party attack.
        if (BatoNow == 2  && BatoNow2 == 1)
        {
            se.toto[19] = 1;
            BatoObj[7].SetActive(true);
            iTween.ScaleTo(BatoObj[7].gameObject, iTween.Hash("x", 0.02f, "y", 0.02f, "delay", 0, "time", 0.01f));
            iTween.ScaleTo(BatoObj[7].gameObject, iTween.Hash("x", 0.006f, "y", 0.006f, "delay", 0.05f, "time", 0.3f));
            iTween.ScaleTo(BatoObj[7].gameObject, iTween.Hash("x", 0.0000001f, "y", 0.0000001f, "delay", 0.6f, "time", 0.2f));
            BatoNow2 = 2;
            if (osippa == 0)
            {
                timeleft = 0.7f;
            }

        }
        else if (BatoNow == 2)
        {
            // States 2 to 7 each set ugo and call kougeki, which advances BatoNow: 2 to 4 are
            // party slots 1 to 3, 5 to 7 enemy slots 1 to 3.
            BatoObj[7].SetActive(false);
            ugo = 1;
            kougeki();
        }
        else if (BatoNow == 3)
        {
            ugo = 2;
            kougeki();
        }
        else if (BatoNow == 4)
        {
            ugo = 3;
            kougeki();
        }
        else if (BatoNow == 5)
        {
            ugo = 1;
            kougeki();
        }
        else if (BatoNow == 6)
        {
            ugo = 2;
            kougeki();
        }
        else if (BatoNow == 7)
        {
            ugo = 3;
            kougeki();
        }
        else if (BatoNow == 8)
        {
            // State 8 opens the result panel with a scale pop, zeroes the shown totals and clears
            // the per-member lines.
            if (osippa == 0)
            {
                timeleft = 0.7f;
            }
            Btext[13].text = string.Empty;
			BatoObj[1].SetActive (false);
			BatoObj[0].SetActive (true);
            BatoObj[11].SetActive(true);
            BatoObj[15].SetActive(false);
            iTween.ScaleTo(BatoObj[0].gameObject, iTween.Hash("x", 0.02f, "y", 0.02f, "delay", 0.01f, "time", 0.02f));
            iTween.ScaleTo(BatoObj[0].gameObject, iTween.Hash("x", 0.006254698f, "y", 0.006254698f, "delay", 0.1f, "time", 0.5f));
            Btext[2].text = 0.ToString();
            Btext[3].text = 0.ToString();
            Btext[6].text = string.Empty;
            Btext[7].text = string.Empty;
            Btext[8].text = string.Empty;
            BatoObj[9].SetActive(true);
            BatoObj[10].SetActive(true);
            BatoObj[21].SetActive(true);
            BatoObj[22].SetActive(true);
            se.toto[22] = 1;
            BatoNow++;
        }
        else if (BatoNow == 9)
        {
			if (osippa==0)
			{
				timeleft = 1.6f;
			}
		// Count-up steps are total / 40 with integer division, raised to 1 for any nonzero total:
		// 1000 gives 25, 25 gives 0 and becomes 1, 0 stays 0.
		kazuM = SouDameMikata / 40;
		if (SouDameMikata == 0) 
		{
			kazuM = 0;
		}
		else if (kazuM < 1) 
		{
			kazuM = 1;
		}
		kazuT = SouDameTeki / 40;
		if (SouDameTeki == 0) 
		{
			kazuT = 0;
		}
		else if (kazuT < 1) 
		{
			kazuT = 1;
		}
            // Sends every icon back to its base row before the tally.
            for (int i = 1; i <= 3; i++)
            {
                iTween.MoveTo(mikataIcon[i], iTween.Hash("y", basePoint.y, "time", 0.1, "delay", 0.2f));
                iTween.MoveTo(tekiIcon[i], iTween.Hash("y", basePoint2.y, "time", 0.1, "delay", 0.2f));
            }
            // Turning BatoObj[8] off and on restarts it, since Unity reruns OnEnable on
            // reactivation.
            BatoObj[8].SetActive(false);

            BatoObj[8].SetActive(true);
            se.toto[20] = 1;
            BatoNow++;
        }
        else if (BatoNow == 10)
        {
			if (osippa==0)
			{
				timeleft = 1.2f;
			}
            // State 10 records a new best, snaps the shown totals to the real ones and shakes
            // BatoObj[9] and [10] from their start positions.
            if (SouDameMikata > MaxDame)
            {
                BatoObj[16].SetActive(true);
                MaxDame = SouDameMikata;
                PlayerPrefs.SetInt("MaxDamePP",MaxDame);
            }
            Btext[2].text = ("" + SouDameTeki);
            Btext[3].text = ("" + SouDameMikata);
            BatoObj[9].transform.position = syokiPoint7;
            BatoObj[10].transform.position = syokiPoint8;
            iTween.ShakePosition(BatoObj[9].gameObject, iTween.Hash("Y", 0.2, "time", 0.5f));
            iTween.ShakePosition(BatoObj[10].gameObject, iTween.Hash("Y", 0.2, "time", 0.5f));
            BatoObj[8].SetActive(false);
            BatoObj[8].SetActive(true);
            se.toto[21] = 1;
            BatoNow++;
        }
        else if (BatoNow == 11)
        {
            // State 11 stops those shakes, restores positions and decides the result; a tie counts
            // as a win because of >=.
            BatoObj[11].SetActive(false);
            iTween.Stop(BatoObj[9].gameObject);
            iTween.Stop(BatoObj[10].gameObject);
            BatoObj[9].transform.position = syokiPoint7;
            BatoObj[10].transform.position = syokiPoint8;
            Bsyouhai = 0;
            kati = 0;
            TekiDoro = 0;
            if (SouDameMikata >= SouDameTeki)
            {
                BatoObj[23].SetActive(true);
                Bsyouhai = 1;
                BatoObj[12].SetActive(true);
                BatoObj[14].SetActive(true);
                iTween.ScaleTo(BatoObj[12].gameObject, iTween.Hash("x", 4, "y", 4, "delay", 0.01f, "time", 0.02f));
                iTween.ScaleTo(BatoObj[12].gameObject, iTween.Hash("x", 0.7f, "y", 0.7f, "delay", 0.15f, "time", 0.4f));
                iTween.ScaleTo(BatoObj[12].gameObject, iTween.Hash("x", 1.2f, "y", 1.2f, "delay", 0.4f, "time", 0.2f));
                iTween.ScaleTo(BatoObj[12].gameObject, iTween.Hash("x", 1.0f, "y", 1.0f, "delay", 0.6f, "time", 0.2f));
                se.toto[23] = 1;
                // The saved "baruopuPP10" flag picks one of two bgm.Bgm indices for the win.
                if (PlayerPrefs.GetInt("baruopuPP" + 10, 0) == 1)
                {
                    bgm.Bgm[3] = 1;
                }//itsumonoBGM
                else
                {
                    bgm.Bgm[15] = 1;
                }//maou
                kati = 1;
                // Rewards are granted here once per won battle; TekiDoro set by housyuu decides
                // the path at state 12.
                housyuu();
            }
            else
            {
                BatoObj[13].SetActive(true);
                iTween.ScaleTo(BatoObj[13].gameObject, iTween.Hash("x", 3, "y", 3, "time", 0.01f));
                iTween.ScaleTo(BatoObj[13].gameObject, iTween.Hash("x", 1.0f, "y", 1.0f, "delay", 0.05f, "time", 0.3f));
                bgm.Bgm[4] = 1;
            }
            BatoNow++;
        }
        else if (BatoNow == 12 && kati == 1)
        {
            // Win screen after a fresh win or a repeat from rennsenn; kati is cleared so the next
            // call takes the exit branch.
            BatoObj[9].SetActive(false);
            BatoObj[10].SetActive(false);
            BatoObj[21].SetActive(false);
            BatoObj[22].SetActive(false);
            BatoObj[15].SetActive(true);
            BatoObj[0].SetActive(false);
            BatoNow = 12;
            kati = 0;
            // Repeat UI only for BatoId below 100 or between 200 and 300; BatoObj[32] appears once
            // ever, tracked by "sukiannnai".
            if (BatoId < 100 || (BatoId > 200 && BatoId < 300))
            {
                if (PlayerPrefs.GetInt("sukiannnai", 0) == 0)
                {
                    BatoObj[32].SetActive(true);
                    PlayerPrefs.SetInt("sukiannnai", 1);
                }
                if (PlayerPrefs.GetInt("baruopuCPP", 0) == 0)
                {
                    BatoObj[24].SetActive(true);
                }
                else
                {
                    BatoObj[25].SetActive(true);
                }
                rensennhantei();
            }
            if (rennsenntyuu > 0)
            {
                se.toto[3] = 1;
            }
            else
            {
                se.toto[11] = 1;
            }
            GameObject obj = (GameObject)Resources.Load("Prefabs/skillAttack");
            obj.transform.position = BatoObj[15].transform.position;
            Instantiate(obj, obj.transform.position, Quaternion.identity);
        }
	    else if(BatoNow == 12)
        {
			// Exit step: turns the repeat toggle off. Without a drop it jumps to 14 and runs that
			// step at once; with a drop it passes through 13, one extra tap.
			osikko.osiko2=0;
            BatoObj[9].transform.position = syokiPoint7;
            BatoObj[10].transform.position = syokiPoint8;
			if(TekiDoro == 0)
			{
				BatoNow = 14;
				BatoTatti();
			}
			else
			{
				BatoNow++;
			}
        }
		else if(BatoNow == 13)
		{
			BatoNow++;
		}
        else if (BatoNow == 14)
        {
            // State 14 hides the result objects and parks the machine at 99, where no branch of
            // BatoTatti matches.
            BatoObj[12].SetActive(false);
            BatoObj[13].SetActive(false);
            BatoObj[14].SetActive(false);
            BatoObj[15].SetActive(false);
            BatoObj[23].SetActive(false);
            se.toto[1] = 1;
            BatoObj[0].SetActive(false);
            BatoNow = 99;
        }
    }
    /// <summary>
    /// Refreshes the repeat warnings, but only while BatoObj[24] or [25] is showing. BatoObj[29]
    /// marks no suuji.sukiti left, [28] too little suuji.enaji, [27] either problem, and [30] the
    /// tenfold cost at ena10 of 1.3 or more.
    /// </summary>
    public void rensennhantei()
    {
        BatoObj[27].SetActive(false);
        BatoObj[28].SetActive(false);
        BatoObj[29].SetActive(false);
        if (!BatoObj[24].gameObject.activeSelf && !BatoObj[25].gameObject.activeSelf)
        {
            return;
        }
        if (ena10 >= 1.3f)
        {
            BatoObj[30].SetActive(true);
        }
        if (suuji.sukiti <= 0)
        {
            BatoObj[27].SetActive(true);
            BatoObj[29].SetActive(true);
        }
        if (ena10 >= 1.3f)
        {
            // Same cost rule as rennsenn: EnaNow 40 needs 100 at ena10 of 1.3, otherwise 10.
            if (suuji.enaji < (int)(EnaNow * 10 * 0.25f))
            {
                BatoObj[27].SetActive(true);
                BatoObj[28].SetActive(true);
            }
        }
        else
        {
            if (suuji.enaji < (int)(EnaNow * 0.25f))
            {
                BatoObj[27].SetActive(true);
                BatoObj[28].SetActive(true);
            }
        }


    }
    /// <summary>
    /// Flips the repeat toggle that Update polls.
    /// </summary>
    public void buttonBatoRenn()
    {
        se.toto[1] = 1;
        if (osikko.osiko2 == 1)
        {
            osikko.osiko2 = 0;
        }
        else
        {
            osikko.osiko2 = 1;
        }

    }

    /// <summary>
    /// Starts a repeat battle without playing it: after the checks it spends one sukiti and the
    /// cost in enaji, grants rewards through housyuu and calls BatoTatti at state 12 with kati set,
    /// which shows the win screen again.
    /// </summary>
    public void rennsenn()
    {
        if (suuji.sukiti <= 0 )
        {
            return;
        }

        // At ena10 of 1.3 or more both checks apply; EnaNow 40 then needs enaji of at least 100.
        if (suuji.enaji < (int)(EnaNow * 0.25f))
        {
            return;
        }
        if (ena10 >= 1.3f && suuji.enaji < (int)(EnaNow * 10 * 0.25f))
        {
            return;
        }
        BatoNow = 12;
        kati = 1;
        // Btext[14] is refreshed right after, so the shown count follows the spent sukiti.
        suuji.HenndouSukiti(-1);
        Btext[14].text = suuji.sukiti.ToString();
        if (ena10 >= 1.3f)
        {
            suuji.enaji -= (int)(EnaNow * 10 * 0.25f);
        }
        else
        {
            suuji.enaji = suuji.enaji = suuji.enaji - (int)(EnaNow * 0.25f);
        }
        // Counts chained repeats; batorujyunnbi resets it.
        rennsenntyuu++;
        // Short bounce of BatoObj[26] as feedback for the repeat.
        iTween.MoveTo(BatoObj[26], iTween.Hash("y", -8.79f, "time", 0.04f, "delay", 0.0f));
        iTween.MoveTo(BatoObj[26], iTween.Hash("y", -8.80f, "time", 0.04f, "delay", 0.05f));
        iTween.MoveBy(BatoObj[26], iTween.Hash("y", 0.05, "time", 0.02f, "delay", 0.02f));
        iTween.MoveBy(BatoObj[26], iTween.Hash("y", -0.05, "time", 0.02f, "delay", 0.14f));
        housyuu();
        BatoTatti();
    }
    /// <summary>
    /// Resolves one attack: advances BatoNow, skips empty attacker slots, picks the target slot
    /// rann through the slot-forcing skills, computes the crit rate and hands off to damehannei. A
    /// skip sets timeleft to 0, so the next Update runs the following step at once.
    /// </summary>
    void kougeki()
    {
        // Stops pending tweens on the damage number and markers, including the delayed move to y
        // 20 from the previous hit, which would otherwise act on this hit's objects.
        iTween.Stop(BatoObj[1].gameObject);
        iTween.Stop(BatoObj[4].gameObject);
        iTween.Stop(BatoObj[5].gameObject);
        iTween.Stop(BatoObj[6].gameObject);
        BatoNow++;
        // After the increment BatoNow - 2 is the attacking party slot (3 gives slot 1).
        if (BatoNow < 6)
        {
            int pkazu = (menubutton.batotagu - 1) * 3;
            if (menubutton.bato[BatoNow - 2 + pkazu] == 0)
            {
                timeleft = 0;
                return;
            }
        }
        // Enemy slots with id 0 are skipped the same way in states 6 to 8.
        if (databatoru.Bteki1[BatoId] == 0 && BatoNow == 6)
        {
            timeleft = 0;
            return;
        }
        if (databatoru.Bteki2[BatoId] == 0 && BatoNow == 7)
        {
            timeleft = 0;
            return;
        }
        if (databatoru.Bteki3[BatoId] == 0 && BatoNow == 8)
        {
            timeleft = 0;
            return;
        }

        ugoku = 1;
        efe = 1;
        int bteki = BatoId;

        if (BatoNow < 6)
        {
            int pkazu = (menubutton.batotagu - 1) * 3;
            idS = menubutton.bato[ugo + pkazu];
        }
        else if (BatoNow == 6)
        {
            idS = (databatoru.Bteki1[bteki]);
        }
        else if (BatoNow == 7)
        {
            idS = (databatoru.Bteki2[bteki]);
        }
        else if (BatoNow == 8)
        {
            idS = (databatoru.Bteki3[bteki]);
        }
        // Default target, kept only when no later branch replaces it; on party steps that means
        // all three enemy slots are filled.
        rann = Random.Range(1, 4);
        // idM is first the enemy facing the attacker, same slot number; it is replaced by the real
        // target's id when damage values are read.
        if (BatoNow == 3)
        {
            idM = databatoru.Bteki1[bteki];
        }
        else if (BatoNow == 4)
        {
            idM = databatoru.Bteki2[bteki];
        }
        else if (BatoNow == 5)
        {
            idM = databatoru.Bteki3[bteki];
        }
        // A facing enemy with "正面引き付け" pulls the hit onto itself and has its skill shown.
        if (datakyara.Skil1[idM] == "正面引き付け" && BatoNow < 6)
        {
            if (skillon == 1)
            {
                skillon = 2;
            }
            else
            {
                skillon = 1;
            }
            skillid = idM;
            rann = BatoNow - 2;
            SkillTeki = 1;
        }
        else if (datakyara.Skil1[databatoru.Bteki1[bteki]] == "正面誘導" && BatoNow < 6 ||
            datakyara.Skil1[databatoru.Bteki2[bteki]] == "正面誘導" && BatoNow < 6 ||
            datakyara.Skil1[databatoru.Bteki3[bteki]] == "正面誘導" && BatoNow < 6)
        {
            // Any enemy with "正面誘導" forces the facing slot; if that slot is empty the hit moves on
            // cyclically (1 to 2 to 3, 2 to 3 to 1, 3 to 1 to 2), taking the first filled slot.
            Debug.Log("おいいいいいいいいいいいいいいいい" + BatoNow);
            rann = BatoNow - 2;
            if (databatoru.Bteki1[BatoId] == 0 && rann == 1)
            {
                if (databatoru.Bteki2[BatoId] >= 1)
                {
                    rann = 2;
                }
                else if (databatoru.Bteki3[BatoId] >= 1)
                {
                    rann = 3;
                }
            }
            else if (databatoru.Bteki2[BatoId] == 0 && rann == 2)
            {
                if (databatoru.Bteki3[BatoId] >= 1)
                {
                    rann = 3;
                }
                else if (databatoru.Bteki1[BatoId] >= 1)
                {
                    rann = 1;
                }
            }
            else if (databatoru.Bteki3[BatoId] == 0 && rann == 3)
            {
                if (databatoru.Bteki1[BatoId] >= 1)
                {
                    rann = 1;
                }
                else if (databatoru.Bteki2[BatoId] >= 1)
                {
                    rann = 2;
                }
            }
            BatoObj[20].SetActive(true);
        }
        else if (datakyara.Skil1[idS] == "正面突貫" && BatoNow < 6 || datakyara.Skil1[idS] == "正面強打" && BatoNow < 6)
        {
            // An attacker with "正面突貫" or "正面強打" also takes the facing slot with the same redirect;
            // its skill is only flagged when the facing slot is filled.
            int pkazu = (menubutton.batotagu - 1) * 3;
            rann = BatoNow - 2;
            if (databatoru.Bteki1[BatoId] == 0 && rann == 1)
            {
                if (databatoru.Bteki2[BatoId] >= 1)
                {
                    rann = 2;
                }
                else if (databatoru.Bteki3[BatoId] >= 1)
                {
                    rann = 3;
                }
            }
            else if (databatoru.Bteki2[BatoId] == 0 && rann == 2)
            {
                if (databatoru.Bteki3[BatoId] >= 1)
                {
                    rann = 3;
                }
                else if (databatoru.Bteki1[BatoId] >= 1)
                {
                    rann = 1;
                }
            }
            else if (databatoru.Bteki3[BatoId] == 0 && rann == 3)
            {
                if (databatoru.Bteki1[BatoId] >= 1)
                {
                    rann = 1;
                }
                else if (databatoru.Bteki2[BatoId] >= 1)
                {
                    rann = 2;
                }
            }
            else
            {
                if (skillon == 1)
                {
                    skillon = 2;
                }
                else
                {
                    skillon = 1;
                }
                skillid = idS;
                SkillMika = 1;
            }
        }
        else if (BatoNow < 6)
        {
            // Random target among filled enemy slots: one filled slot is taken directly.
            // Random.Range(2, 4) yields 2 or 3, and with slot 2 empty the 2 is remapped to 1,
            // giving 1 or 3; Random.Range(1, 3) yields 1 or 2.
            int pkazu = (menubutton.batotagu - 1) * 3;
            if (databatoru.Bteki1[BatoId] == 0 && databatoru.Bteki2[BatoId] == 0)
            {
                rann = 3;
            }
            else if (databatoru.Bteki2[BatoId] == 0 && databatoru.Bteki3[BatoId] == 0)
            {
                rann = 1;
            }
            else if (databatoru.Bteki3[BatoId] == 0 && databatoru.Bteki1[BatoId] == 0)
            {
                rann = 2;
            }
            else if (databatoru.Bteki1[BatoId] == 0)
            {
                rann = Random.Range(2, 4);
            }
            else if (databatoru.Bteki2[BatoId] == 0)
            {
                rann = Random.Range(2, 4);
                if (rann == 2)
                {
                    rann = 1;
                }
            }
            else if (databatoru.Bteki3[BatoId] == 0)
            {
                rann = Random.Range(1, 3);
            }
        }
        else if (datakyara.Skil1[idS] == "正面突貫" || datakyara.Skil1[idS] == "正面強打")
        {
            // Enemy-side mirror of the facing rule: BatoNow - 5 is the attacking enemy slot (6
            // gives 1), checked against the party slots.
            rann = BatoNow - 5;
            int pkazu = (menubutton.batotagu - 1) * 3;
            if (menubutton.bato[pkazu + 1] == 0 && rann == 1)
            {
                if (menubutton.bato[pkazu + 2] >= 1)
                {
                    rann = 2;
                }
                else if (menubutton.bato[pkazu + 3] >= 1)
                {
                    rann = 3;
                }
            }
            else if (menubutton.bato[pkazu + 2] == 0 && rann == 2)
            {
                if (menubutton.bato[pkazu + 3] >= 1)
                {
                    rann = 3;
                }
                else if (menubutton.bato[pkazu + 1] >= 1)
                {
                    rann = 1;
                }
            }
            else if (menubutton.bato[pkazu + 3] == 0 && rann == 3)
            {
                if (menubutton.bato[pkazu + 1] >= 1)
                {
                    rann = 1;
                }
                else if (menubutton.bato[pkazu + 2] >= 1)
                {
                    rann = 2;
                }
            }
            else
            {
                if (skillon == 1)
                {
                    skillon = 2;
                }
                else
                {
                    skillon = 1;
                }
                skillid = idS;
                SkillTeki = 1;
            }
        }
        else
        {
            // Random party target, same scheme as for the enemy slots.
            int pkazu = (menubutton.batotagu - 1) * 3;
            if (menubutton.bato[pkazu + 1] == 0 && menubutton.bato[pkazu + 2] == 0)
            {
                rann = 3;
            }
            else if (menubutton.bato[pkazu + 2] == 0 && menubutton.bato[pkazu + 3] == 0)
            {
                rann = 1;
            }
            else if (menubutton.bato[pkazu + 3] == 0 && menubutton.bato[pkazu + 1] == 0)
            {
                rann = 2;
            }
            else if (menubutton.bato[pkazu + 1] == 0)
            {
                rann = Random.Range(2, 4);
            }
            else if (menubutton.bato[pkazu + 2] == 0)
            {
                rann = Random.Range(2, 4);
                if (rann == 2)
                {
                    rann = 1;
                }
            }
            else if (menubutton.bato[pkazu + 3] == 0)
            {
                rann = Random.Range(1, 3);
            }
        }
        int kazu = (menubutton.batotagu - 1) * 3;

        if (BatoNow == 6)
        {

        }
        // These loops run after the target was chosen and override it on enemy steps: a party
        // member with "正面引き付け" draws the hit when it faces the attacker, and any "正面誘導" member
        // then forces the facing slot with redirect.
        for (int i = 1; i <= 3; i++)
        {
            if (BatoNow == 5 + i)//６以降で自部隊職がやられたとき
            {
                if (datakyara.Skil1[menubutton.bato[kazu + i]] == "正面引き付け")
                {
                    rann = i;
                    skillid = menubutton.bato[kazu + i];
                    SkillMika = 1;
                }
            }
        }
        for (int i = 1; i <= 3; i++)
        {
            if (BatoNow >= 6 && datakyara.Skil1[menubutton.bato[kazu + i]] == "正面誘導")
            {
                rann = BatoNow - 5;
                int pkazu = (menubutton.batotagu - 1) * 3;
                if (menubutton.bato[pkazu + 1] == 0 && rann == 1)
                {
                    if (menubutton.bato[pkazu + 2] >= 1)
                    {
                        rann = 2;
                    }
                    else if (menubutton.bato[pkazu + 3] >= 1)
                    {
                        rann = 3;
                    }
                }
                else if (menubutton.bato[pkazu + 2] == 0 && rann == 2)
                {
                    if (menubutton.bato[pkazu + 3] >= 1)
                    {
                        rann = 3;
                    }
                    else if (menubutton.bato[pkazu + 1] >= 1)
                    {
                        rann = 1;
                    }
                }
                else if (menubutton.bato[pkazu + 3] == 0 && rann == 3)
                {
                    if (menubutton.bato[pkazu + 1] >= 1)
                    {
                        rann = 1;
                    }
                    else if (menubutton.bato[pkazu + 2] >= 1)
                    {
                        rann = 2;
                    }
                }
                BatoObj[19].SetActive(true);
            }
        }
        // mikataDMg holds the attacker's value and tekiDMg the defender's, whichever side attacks;
        // both only feed the crit rate, not the damage.
        int tekiDMg = 0; int mikataDMg = 0;


        if (BatoNow < 6)
        {
			int kazu2;
			kazu2 = (menubutton.batotagu - 1) * 3;
            // Party values are KI scaled by ena10, enemy values QKI scaled by level with bairitu =
            // 1 + (Blv - 1) * 0.1, so Blv 5 gives 1.4.
            mikataDMg = (int)(datakyara.KI[menubutton.bato[ugo + kazu2]]  * ena10);//みかた味方わざ力
            if (rann == 1)
            {
                float bairitu = 1 + ((databatoru.Blv1[bteki] - 1) * 0.1f);
                tekiDMg = (int)(datakyara.QKI[databatoru.Bteki1[bteki]] * bairitu);//てきたきいろ力
                idM = databatoru.Bteki1[bteki];
            }
            else if (rann == 2)
            {
                float bairitu = 1 + ((databatoru.Blv2[bteki] - 1) * 0.1f);
                tekiDMg = (int)(datakyara.QKI[databatoru.Bteki2[bteki]] * bairitu);//てきたきいろ力
                idM = databatoru.Bteki2[bteki];
            }
            else if (rann == 3)
            {
                float bairitu = 1 + ((databatoru.Blv3[bteki] - 1) * 0.1f);
                tekiDMg = (int)(datakyara.QKI[databatoru.Bteki3[bteki]] * bairitu);//てきたきいろ力
                idM = databatoru.Bteki3[bteki];
            }
        }
        else
        {
            int kazu2 = (menubutton.batotagu - 1) * 3;
            tekiDMg = (int)(datakyara.KI[menubutton.bato[rann + kazu2]] * ena10);
            idM = menubutton.bato[rann + kazu2];
        }
        if (BatoNow == 6)
        {
            float bairitu = 1 + ((databatoru.Blv1[bteki] - 1) * 0.1f);
            mikataDMg = (int)(datakyara.QKI[databatoru.Bteki1[bteki]] * bairitu);
        }
        else if (BatoNow == 7)
        {
            float bairitu = 1 + ((databatoru.Blv2[bteki] - 1) * 0.1f);
            mikataDMg = (int)(datakyara.QKI[databatoru.Bteki2[bteki]] * bairitu);
        }
        else if (BatoNow == 8)
        {
            float bairitu = 1 + ((databatoru.Blv3[bteki] - 1) * 0.1f);
            mikataDMg = (int)(datakyara.QKI[databatoru.Bteki3[bteki]] * bairitu);
        }
        // The enemy-side value is cut to 80 % either way: the defender on party steps, the
        // attacker on enemy steps.
        if (BatoNow < 6)
        {
            tekiDMg = (int)(tekiDMg * 0.8f);//きいろさん???なんのため？８割になるだけ
        }
        else
        {
            mikataDMg = (int)(mikataDMg * 0.8f);
        }
        // Crit rate from the gap, with integer division: 100 against 60 gives 50. Below 30 it
        // becomes 30 - (def / att) * 6, so 40 against 100 gives 18; above 70 it becomes 70 + (att
        // / def) * 6, so 200 against 40 gives 100. Mathf.Max keeps each divisor at least 1.
        int CT = 30 + ((mikataDMg - tekiDMg) / 2);
        if (CT < 30) 
        {
			CT = 30 - ((tekiDMg/Mathf.Max(mikataDMg, 1))*6);
        }
		else if(CT>70)
		{
			CT = 70 + ((mikataDMg/Mathf.Max(tekiDMg, 1))*6);
		}
        // Party crit support: riatuKakeru is the previous slot and riatuWaru the next, wrapping
        // around; for ugo 1 they are slots 3 and 2.
        if (BatoNow < 6)//味カラ見たパターン
        {
            int pkazu = (menubutton.batotagu - 1) * 3;
            int riatuKakeru;
            if (ugo == 1) 
            {           
                riatuKakeru = ugo + pkazu+2;
            }
            else
            {
                riatuKakeru = ugo + pkazu-1;
            }
            int riatuWaru;
			if (ugo == 3)
			{
				riatuWaru = ugo + pkazu  - 2;
			}
			else
			{
				riatuWaru = ugo + pkazu + 1;
			}
			// A listed skill on a neighbor sets CT to 100; the next-slot check accepts only two of
			// the three skills.
			if (datakyara.Skil1[menubutton.bato[riatuKakeru]] == "クリティカル支援" ||
				datakyara.Skil1[menubutton.bato[riatuKakeru]] == "Candy Rock Star" ||
				datakyara.Skil1[menubutton.bato[riatuKakeru]] == "世知辛いのじゃー" ||
				datakyara.Skil1[menubutton.bato[riatuWaru]] == "Candy Rock Star" ||
				datakyara.Skil1[menubutton.bato[riatuWaru]] == "世知辛いのじゃー")
            {
                CT = 100;
                BatoObj[19].SetActive(true);
            }
        }
        else//敵目線のcttrue
        {
            // Enemy crit support looks only at the previous enemy slot, wrapping: state 6 checks
            // slot 3, state 7 slot 1, state 8 slot 2.
            int friend = 0;
            if (BatoNow == 6)
            {
                if (datakyara.Skil1[databatoru.Bteki3[BatoId]] == "クリティカル支援")
                {
                    friend = 1;
                }
            }
            else if (BatoNow == 7)
            {
                if (datakyara.Skil1[databatoru.Bteki1[BatoId]] == "クリティカル支援")
                {
                    friend = 1;
                }
            }
            else if (BatoNow == 8)
            {
                if (datakyara.Skil1[databatoru.Bteki2[BatoId]] == "クリティカル支援")
                {
                    friend = 1;
                }
            }
            if(friend == 1)
            {
                CT = 100;
				BatoObj[20].SetActive(true);
            }
        }
        // "狂戦士" on either fighter sets CT to 100; the flag goes to the side holding it, and the
        // attacker's id wins skillid when both do.
        if (datakyara.Skil1[idS] == "狂戦士" || datakyara.Skil1[idM] == "狂戦士")
        {
            if (BatoNow < 6)
            {
                if (datakyara.Skil1[idS] == "狂戦士")
                {
                    SkillMika = 1;
                }
                else if (datakyara.Skil1[idM] == "狂戦士")
                {
                    SkillTeki = 1;
                }
            }
            else
            {
                if (datakyara.Skil1[idM] == "狂戦士")
                {
                    SkillMika = 1;
                }
                else if (datakyara.Skil1[idS] == "狂戦士")
                {
                    SkillTeki = 1;
                }
            }
            CT = 100;
            if (skillon == 1)
            {
                skillon = 2;
            }
            else
            {
                skillon = 1;
            }
            if (datakyara.Skil1[idS] == "狂戦士")
            {
                skillid = idS;
            }
            else if (datakyara.Skil1[idM] == "狂戦士")
            {
                skillid = idM;
            }
        }
        // "正面強打" on the attacker guarantees the top rate regardless of support skills.
        if (datakyara.Skil1[idS] == "正面強打")
        {
            CT = 100;
        }
        if (datakyara.Skil1[idS] == "世知辛いのじゃー")
        {
            SkillMika = 1;
            skillid = idS;
            CT = 100;
        }
        // On enemy steps a party member with "強キャラだにゃ～♪" sets CT to 0; this runs last, so it beats
        // every earlier 100.
        if (BatoNow >= 6)
        {
            int pkazu = (menubutton.batotagu - 1) * 3;
            for (int i = 1; i <= 3; i++)
            {
                if (datakyara.Skil1[menubutton.bato[i + pkazu]] == "強キャラだにゃ～♪")
                {
                    BatoObj[19].SetActive(true);
                    CT = 0;
                }
            }
        }

        // Random.Range(1, 101) returns 1 to 100 and a crit needs a roll below CT, so CT 50 crits
        // on 49 rolls out of 100 and CT of 0 or less never does.
        rannct = Random.Range(1, 101);
        if (rannct < CT)
        {
            rannct = 1;
        }
        else
        {
            rannct = 100;
        }
        // Rates of 0 or below are shown with "(0%)" appended.
        if (CT <= 0)
        {
            Btext[13].text = ("CT率:" + CT + "%(0%)");
        }
        else
        {
            Btext[13].text = ("CT率:" + CT + "%");
        }
        damehannei();
    }


	/// <summary>
	/// Turns the crit and element results into CtHosei and WeakHosei, then calls dametxt.
	/// zokuseihantei has to run first, since it resets weak and leaves the attacker's element in
	/// keisann.zokusei.
	/// </summary>
	void damehannei()
	{
        CtHosei = 1;
		if(rannct == 1)
		{
		   CtHosei =1.5f; 
		}
        WeakHosei = 1;
		zokuseihantei();
        // Attacker skills raise weak: "同族キラー" only from neutral, "オールキラー" from neutral or
        // disadvantage.
        if (datakyara.Skil1[idS] == "同族キラー" && weak == 0)
        {
            weak = 1;
            if (BatoNow < 6)
            {
                SkillMika = 1;
            }
            else
            {
                SkillTeki = 1;
            }
        }
        if (datakyara.Skil1[idS] == "オールキラー" && weak != 1)
        {
            weak = 1;
            if (BatoNow < 6)
            {
                SkillMika = 1;
            }
            else
            {
                SkillTeki = 1;
            }
        }
        // Defender skills run after and so win: "弱点克服" turns an advantage into neutral and "全属性軽減"
        // forces disadvantage; "オールキラー" against "全属性軽減" ends at -1, multiplier 0.66.
        if (datakyara.Skil1[idM] == "弱点克服" && weak == 1)
        {
            weak = 0;
            if (skillon == 1)
            {
                skillon = 2;
            }
            else
            {
                skillon = 1;
            }
            skillid = idM;
            if (BatoNow < 6)
            {
                SkillTeki = 1;
            }
            else
            {
                SkillMika = 1;
            }
        }
        if (datakyara.Skil1[idM] == "全属性軽減" && weak != -1)
        {
            weak = -1;
            if (skillon == 1)
            {
                skillon = 2;
            }
            else
            {
                skillon = 1;
            }
            skillid = idM;
            if (BatoNow < 6)
            {
                SkillTeki = 1;
            }
            else
            {
                SkillMika = 1;
            }
        }
        if (weak == 1)
        {
            WeakHosei = 1.5f;
        }
        else if (weak == -1)
        {
            WeakHosei = 0.66f;
        }
        dametxt();	
	}
    /// <summary>
    /// Computes the hit's damage, adds it to that side's running total and schedules the number
    /// display.
    /// </summary>
    void dametxt()//＋ダメージが数字
    {
        if (BatoNow < 6)//味カラ見たパターン
        {
            int pkazu = (menubutton.batotagu - 1) * 3;
            // Each party member with a skill matching the attacker's element multiplies iro:
            // "火属性強化"-type skills by 1.2, "戦闘激化・火"-type by 1.5; two 1.2 members give 1.44.
            float iro = 1;
            if (keisann.zokusei == "hi")
            {
                for (int i = 1; i <= 3; i++)
                {
                    if (datakyara.Skil1[menubutton.bato[i + pkazu]] == "火属性強化")
                    {
                        iro = iro * 1.2f;
                        BatoObj[19].SetActive(true);
                    }
                    else if (datakyara.Skil1[menubutton.bato[i + pkazu]] == "戦闘激化・火")
                    {
                        iro = iro * 1.5f;
                        BatoObj[19].SetActive(true);
                    }
                }
            }
            if (keisann.zokusei == "mizu")
            {
                for (int i = 1; i <= 3; i++)
                {
                    if (datakyara.Skil1[menubutton.bato[i + pkazu]] == "水属性強化")
                    {
                        iro = iro * 1.2f;
                        BatoObj[19].SetActive(true);

                    }
                    else if (datakyara.Skil1[menubutton.bato[i + pkazu]] == "戦闘激化・水")
                    {
                        iro = iro * 1.5f;
                        BatoObj[19].SetActive(true);
                    }
                }
            }
            if (keisann.zokusei == "ki")
            {
                for (int i = 1; i <= 3; i++)
                {
                    if (datakyara.Skil1[menubutton.bato[i + pkazu]] == "木属性強化")
                    {
                        iro = iro * 1.2f;
                        BatoObj[19].SetActive(true);
                    }
                    else if (datakyara.Skil1[menubutton.bato[i + pkazu]] == "戦闘激化・木")
                    {
                        iro = iro * 1.5f;
                        BatoObj[19].SetActive(true);
                    }
                }
            }
            // The party three-element bonus from batorujyunnbi stacks on top.
            if (BatoNow < 6 && iroM >= 1)
            {
                if (iroM == 2)
                {
                    iro = iro * 1.5f;
                }
                else if (iroM == 1)
                {
                    iro = iro * 1.2f;
                }
                BatoObj[19].SetActive(true);
            }
            // SE 100 with crit 1.5, advantage 1.5, iro 1.2 and ena10 1 gives 270 after flooring.
            float dame = datakyara.SE[menubutton.bato[ugo + pkazu]] * CtHosei * WeakHosei * iro * ena10;//きほんダメージ＊相性＊be-surokuri＊当てているか
            dame = Mathf.Floor(dame);
            SouDameMikata = SouDameMikata + (int)dame;//ダメージをすごいデカの数字に足し合わせる
            dametxtyou = dame;
            Invoke("dametxt2", 0.1f);
        }   
        else
        {
            int teki = BatoId;
            float dame = 0;
            float iro = 1;
            // Enemy boosts do not stack: a "戦闘激化" match is checked after the "強化" ones and
            // overwrites itiban with 2, so only the strongest single multiplier applies.
            if (keisann.zokusei == "hi")
            {
                int itiban = 0;
                if (datakyara.Skil1[databatoru.Bteki1[teki]] == "火属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki2[teki]] == "火属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki3[teki]] == "火属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki1[teki]] == "戦闘激化・火")
                {
                    itiban = 2;
                }
                if (datakyara.Skil1[databatoru.Bteki2[teki]] == "戦闘激化・火")
                {
                    itiban = 2;
                }
                if (datakyara.Skil1[databatoru.Bteki3[teki]] == "戦闘激化・火")
                {
                    itiban = 2;
                }
                if (itiban == 1)
                {
                    iro = iro * 1.2f;
                    BatoObj[20].SetActive(true);
                }
                else if (itiban == 2)
                {
                    iro = iro * 1.5f;
                    BatoObj[20].SetActive(true);
                }

            }
            if (keisann.zokusei == "mizu")
            {
                int itiban = 0;
                if (datakyara.Skil1[databatoru.Bteki1[teki]] == "水属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki2[teki]] == "水属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki3[teki]] == "水属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki1[teki]] == "戦闘激化・水")
                {
                    itiban = 2;
                }
                if (datakyara.Skil1[databatoru.Bteki2[teki]] == "戦闘激化・水")
                {
                    itiban = 2;
                }
                if (datakyara.Skil1[databatoru.Bteki3[teki]] == "戦闘激化・水")
                {
                    itiban = 2;
                }
                if (itiban == 1)
                {
                    iro = iro * 1.2f;
                    BatoObj[20].SetActive(true);
                }
                else if (itiban == 2)
                {
                    iro = iro * 1.5f;
                    BatoObj[20].SetActive(true);
                }
            }
            if (keisann.zokusei == "ki")
            {
                int itiban = 0;
                if (datakyara.Skil1[databatoru.Bteki1[teki]] == "木属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki2[teki]] == "木属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki3[teki]] == "木属性強化")
                {
                    itiban = 1;
                }
                if (datakyara.Skil1[databatoru.Bteki1[teki]] == "戦闘激化・木")
                {
                    itiban = 2;
                }
                if (datakyara.Skil1[databatoru.Bteki2[teki]] == "戦闘激化・木")
                {
                    itiban = 2;
                }
                if (datakyara.Skil1[databatoru.Bteki3[teki]] == "戦闘激化・木")
                {
                    itiban = 2;
                }
                if (itiban == 1)
                {
                    iro = iro * 1.2f;
                    BatoObj[20].SetActive(true);
                }
                else if (itiban == 2)
                {
                    iro = iro * 1.5f;
                    BatoObj[20].SetActive(true);
                }
            }
            // The enemy three-element bonus from batorujyunnbi stacks on top.
            if (iroT >= 1)
            {
                if (iroT == 2)
                {
                    iro = iro * 1.5f;
                }
                else if (iroT == 1)
                {
                    iro = iro * 1.2f;
                }
                BatoObj[20].SetActive(true);
            }
            // Enemy base damage is QSE times the level factor, truncated first; ena10 is not
            // applied on this side.
            if (BatoNow == 6)
            {
                float bairitu = 1 + ((databatoru.Blv1[teki] - 1) * 0.1f);
                dame = (int)(datakyara.QSE[databatoru.Bteki1[teki]] * bairitu);
            }
            else if (BatoNow == 7)
            {
                float bairitu = 1 + ((databatoru.Blv2[teki] - 1) * 0.1f);
                dame = (int)(datakyara.QSE[databatoru.Bteki2[teki]] * bairitu);
            }
            else if (BatoNow == 8)
            {
                float bairitu = 1 + ((databatoru.Blv3[teki] - 1) * 0.1f);
                dame = (int)(datakyara.QSE[databatoru.Bteki3[teki]] * bairitu);
            }
            // QSE 80 at Blv 3 (factor 1.2) gives 96, and 144 with a crit and no element edge.
            dame = dame * CtHosei * WeakHosei * iro;
            dame = Mathf.Floor(dame);
            SouDameTeki = SouDameTeki + (int)dame;
            dametxtyou = dame;
            Invoke("dametxt2", 0.1f);
        }
    }
    /// <summary>
    /// Delayed 0.1 s after the damage is computed, so the number changes once the new hit's effects
    /// start.
    /// </summary>
    void dametxt2()
    {
        Btext[1].text = ("" + dametxtyou);
    }
	/// <summary>
	/// Finds the defender's element first, kept in oite, then the attacker's, so keisann.zokusei
	/// ends up holding the attacker's element for dametxt and the hit effects.
	/// </summary>
	void zokuseihantei()//ひかくz
	{
        int pkazu = (menubutton.batotagu - 1) * 3;
        int teki = BatoId;
		if(BatoNow < 6)
		{
			if(rann == 1)
			{
                keisann.zokuseikeisann(databatoru.Bteki1[teki]);//てき一がいたら
            }     
			else if(rann == 2)
			{
			        keisann.zokuseikeisann(databatoru.Bteki2[teki]);
			}      
			else if(rann == 3)
			{
 				  keisann.zokuseikeisann(databatoru.Bteki3[teki]);
			}
		}
		else
		{
            keisann.zokuseikeisann(menubutton.bato[rann + pkazu]);
		}
        string oite = keisann.zokusei;
		if(BatoNow<6)
		{
            keisann.zokuseikeisann(menubutton.bato[ugo + pkazu]);
            
        }
		else
		{
			if(ugo == 1)
			{
			    keisann.zokuseikeisann(databatoru.Bteki1[teki]);
            }      
			else if(ugo == 2)
			{
                keisann.zokuseikeisann(databatoru.Bteki2[teki]);
			}
			else if(ugo == 3)
			{
                keisann.zokuseikeisann(databatoru.Bteki3[teki]);
            }
		}
        // Cycle: hi beats ki, ki beats mizu, mizu beats hi, each giving 1; the reverse gives -1;
        // equal or other elements stay 0.
        weak = 0;
	if(keisann.zokusei == "hi")
	{
		    if(oite == "ki")
	 	{
			weak = 1;
		}
	 	else if(oite == "mizu")
	 	{
		     	weak =-1;
	    	}
	}
	else if(keisann.zokusei == "mizu")
	{
	        if(oite == "hi")
	 	{
			weak = 1;
		}
	 	else if(oite == "ki")
	 	{
			weak = -1;
		}
	}
	else if(keisann.zokusei == "ki")
	{
		if(oite == "mizu")
	 	{
			weak = 1;
		}
	 	else if(oite == "hi")
	 	{
			weak = -1;
		}
	}
	}
    /// <summary>
    /// Grants the rewards of one win from the databatoru rows of BatoId, writes the reward text and
    /// per-member level lines, and rolls the drop into TekiDoro.
    /// </summary>
    void housyuu()
    {
        jisseki.battlezenn++;
        PlayerPrefs.SetInt("battlezennPP",jisseki.battlezenn);
        suuji.HenndouSikinn(databatoru.Bsikinn[BatoId]);
        // The second reward is half of Bsikinn with integer division: 75 gives 37.
        suuji.HenndouMeisei(databatoru.Bsikinn[BatoId] / 2);//めいせいへんどうしきん
        suuji.HenndouTike(databatoru.Btike[BatoId]);
        int dorot = 0;
        // mamofure still holds what the previous housyuu found, and batorujyunnbi resets it, so
        // this bonus applies from the second reward of a repeat chain. It is 10 % of Btike, at
        // least 1: 25 gives 2, 5 gives 1.
        if (mamofure == 1)
        {
            dorot = (int)(databatoru.Btike[BatoId] * 0.1f);
            if (dorot <= 0)
            {
                dorot = 1;
            }
            suuji.HenndouTike(dorot);
        }
        suuji.suujisinn = 1;

        databatoru.Bkuria[BatoId]++;
        datakyara.BatorukuriasuuSave(BatoId);
        // A pending ExpNow multiplies EXP by 30 for this one reward and is then cleared and saved.
        int EXPbairitu = 1;
        if (menubutton.ExpNow == 1)
        {
            EXPbairitu = 30;
            menubutton.ExpNow = 0;
            PlayerPrefs.SetInt("ExpNowPP", menubutton.ExpNow);
        }
        // Shown EXP is Bsikinn * 4 * multiplier, matching what Expkeisann receives below: Bsikinn
        // 50 gives 200, or 6000 with the multiplier.
        if (mamofure == 1)
        {
            Btext[9].text = "名声：" + (databatoru.Bsikinn[BatoId] / 2).ToString() + "\n資金：" + databatoru.Bsikinn[BatoId].ToString() + "\nガチャチケ：" + databatoru.Btike[BatoId].ToString() + "+" + (dorot).ToString() + "\nEXP：" + (databatoru.Bsikinn[BatoId] * 4 * EXPbairitu).ToString();

        }
        else
        {
            Btext[9].text = "名声：" + (databatoru.Bsikinn[BatoId] / 2).ToString()+"\n資金："+ databatoru.Bsikinn[BatoId].ToString()+"\nガチャチケ："+ databatoru.Btike[BatoId].ToString()+"\nEXP："+ (databatoru.Bsikinn[BatoId] * 4 * EXPbairitu).ToString();
        }
        // TekiDoro becomes the highest drop tier among party skills: 12, 24, 36 or 48, or 0
        // without such a skill.
        TekiDoro = 0;
        int pkazu = (menubutton.batotagu - 1) * 3;
        for (int i = 1; i <= 3; i++)
        {
            if (datakyara.Skil1[menubutton.bato[pkazu + i]] == "まものフレンズ" && TekiDoro < 12)
            {
                TekiDoro = 12;
            }
            else if (datakyara.Skil1[menubutton.bato[pkazu + i]] == "まものフレンズ改" && TekiDoro < 24)
            {
                TekiDoro = 24;
            }
            else if (datakyara.Skil1[menubutton.bato[pkazu + i]] == "真・まものフレンズ改" && TekiDoro < 36)
            {
                TekiDoro = 36;
            }
            else if (datakyara.Skil1[menubutton.bato[pkazu + i]] == "激・まものフレンズ改二" && TekiDoro < 48)
            {
                TekiDoro = 48;
            }
        }
        if (TekiDoro > 1)
        {
            mamofure = 1;
        }
        else
        {
            mamofure = 0;
        }
        // No drops for BatoId from 101 to 199 or above 300.
        if (BatoId > 100 && BatoId < 200)
        {
            TekiDoro = 0;
        }
        if (BatoId > 300)
        {
            TekiDoro = 0;
        }
        // One random enemy slot is tried and drops when its id is above 0 and at most the tier:
        // tier 24 with id 17 makes TekiDoro 17, id 30 makes it 0.
        if (TekiDoro >= 1)
        {
            int doroUp = Random.Range(1, 4);
            if (doroUp == 1 && databatoru.Bteki1[BatoId] > 0 && databatoru.Bteki1[BatoId] <= TekiDoro)
            {
                TekiDoro = databatoru.Bteki1[BatoId];
            }
            else if (doroUp == 2 && databatoru.Bteki2[BatoId] > 0 && databatoru.Bteki2[BatoId] <= TekiDoro)
            {
                TekiDoro = databatoru.Bteki2[BatoId];
            }
            else if (doroUp == 3 && databatoru.Bteki3[BatoId] > 0 && databatoru.Bteki3[BatoId] <= TekiDoro)
            {
                TekiDoro = databatoru.Bteki3[BatoId];
            }
			else
			{
				TekiDoro=0;
			}
        }
        // EXP goes only to filled slots, but a level line is written for each slot.
        for (int i = 1; i <= 3; i++)
        {
            if (menubutton.bato[pkazu + i] > 0)
            {

                datakyara.Expkeisann(menubutton.bato[pkazu + i], (databatoru.Bsikinn[BatoId] * 4 * EXPbairitu));
            }
            // kakann marks a level at a cap: exactly 99, or above 100 with the last three digits
            // 999 (1999 counts, 1998 does not).
            int hikitai = datakyara.LV[menubutton.bato[pkazu + i]].ToString().Length;
            int kakann = 0;
            if (hikitai == 1 || datakyara.LV[menubutton.bato[pkazu + i]] < 10)
            {
                kakann = 0;
            }
            else if (datakyara.LV[menubutton.bato[pkazu + i]] == 99)
            {
                kakann = 1;
            }
            else if (datakyara.LV[menubutton.bato[pkazu + i]] > 100 && datakyara.LV[menubutton.bato[pkazu + i]].ToString().Substring(hikitai - 3, 3) == "999")
            {
                kakann = 1;
            }
            if (kakann == 1)
            {
                // The wording differs when the level equals menubutton.LvMax.
                if (datakyara.LV[menubutton.bato[pkazu + i]] == menubutton.LvMax)
                {
                    Btext[i + 5].text = "<size=28><color=#ff0000ff>※レベル上限です\n</color></size>";
                }
                else
                {
                    Btext[i + 5].text = "<size=28><color=#ff0000ff>※レベル上限です\n(派遣から修行可)</color></size>";
                }
            }
            else if (datakyara.Lvato > datakyara.Lvmae && menubutton.bato[pkazu + i] > 0)
            {
                // Level-up line uses datakyara.Lvmae and Lvato as they stand after the Expkeisann
                // call.
                Btext[i + 5].text = "<i>ＬＶアップ！\n" + datakyara.Lvmae + " → " + datakyara.Lvato + "</i>";
            }
            else if(menubutton.bato[pkazu + i] > 0)
            {
                // Otherwise shows current EXP against datakyara.hituExp after HituyouExp; from LV
                // 300 the text adds a line break, and below 100 it uses size 33.
                datakyara.HituyouExp(menubutton.bato[pkazu + i]);
                if(datakyara.LV[menubutton.bato[pkazu + i]] >= 300)
                {
                    Btext[i + 5].text = "<size=30><color=#ffffffff>Next\n" + datakyara.EXP[menubutton.bato[pkazu + i]].ToString() + "\n"+ " / " + datakyara.hituExp.ToString()+ "</color></size>";
                }
                else if(datakyara.LV[menubutton.bato[pkazu + i]] >= 100)
                {
                    Btext[i + 5].text = "<size=30><color=#ffffffff>Next\n" + datakyara.EXP[menubutton.bato[pkazu + i]].ToString() + " / " + datakyara.hituExp.ToString() + "</color></size>";
                  
                }
                else
                {
                    Btext[i + 5].text = "<size=33><color=#ffffffff>Next\n" + datakyara.EXP[menubutton.bato[pkazu + i]].ToString() + " / " + datakyara.hituExp.ToString() + "</color></size>";
                }
            }

          
        }

    }
	/// <summary>
	/// Closes the one-time notice BatoObj[32] shown by the win step.
	/// </summary>
	public void annnaikesi()
	{
		se.toto [1] = 1;
		BatoObj[32].SetActive(false);
	}
}
