/*
 * Runs the main menu once per frame by polling flags that other components set and turning them
 * into screen changes and saved progress. Character-list picks (`kyaraitirann.yomiID == 2`) are
 * routed to the home sign slot, dispatch slots, battle party or training slots, depending on
 * `menuiti`. Dispatch results move through `time.hakennkaisi` states 2, 4 and 3. A finished battle
 * (`battle.BatoNow == 99`) records grade and unlock progress as a code in `ZennMesseOpne`, which
 * the message block further down displays in the same frame. Gacha skipping, a half-second upkeep
 * timer and long-press detection run after these.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class menubutton : MonoBehaviour
	{
		private void Update()
		{
			// Writes the current wait and lock flags into `MenuTxt[22]` on every frame, before any
			// branch below changes them.
			this.MenuTxt[22].text = "clickwait:" + this.clickwait + "\nmenubutton.kikanntome:" + kikanntome + "\nlogowait.AllWait:" + logowait.AllWait + "\nBarunn.timeleft:" + (int)Barunn.timeleft + "\ndoujiosi:" + doujiosi;
			// Handles the first click after `clickwait` is raised. Each action below runs at most
			// once, because `clickwait` is cleared as soon as the click is taken.
			if (this.clickwait == 1)
			{
				if (Input.GetMouseButtonDown(0) && this.clickwait2 == 0)
				{
					logowait.AllWait = 0;
					se.toto[1] = 1;
					this.clickwait = 0;
					this.rogubo.SetActive(false);
					Debug.Log("kokokoko！");
					// When `LV[26]` holds this sentinel value and `nojya` has reached 3, the gacha
					// screen opens locked to enemy 26. `nojya = 99` keeps that from repeating.
					if (datakyara.LV[26] == 1000000)
					{
						if (nojya == 3)
						{
							// `TekiDoro` and `gatyaW` are set again after the calls, so they are
							// sure to hold 26 and 0 when this branch ends, whatever those calls
							// assign.
							battle.TekiDoro = 26;
							this.gatyaW = 0;
							menuiti = 3;
							this.buttonMain4();
							this.akahazusi();
							this.Gatya1(0);
							battle.TekiDoro = 26;
							this.gatyaW = 0;
							nojya = 99;
						}
						else
						{
							this.MenuObj[75].SetActive(false);
						}
						// `nojya2` works as a one-shot latch, so `nojyade(0)` runs at most once
						// per time it is raised.
						if (nojya < 3 && nojya2 == 1)
						{
							nojya2 = 0;
							this.nojyade(0);
						}
					}
					if (datakyara.LV[50] == 0)
					{
						// Same flow as the block above, for character 50 with the `nnojya`
						// counters. It also raises the character cap to 60 before opening the
						// gacha.
						if (nnojya == 3)
						{
							if (SaidaiKyara < 60)
							{
								SaidaiKyara = 60;
								// `SaidaiKyara` was just set to 60, so both loops run.
								// `tuikakyara` 0–11 are the slots unlocked at 48, and 12–23 the
								// slots unlocked at 60.
								if (SaidaiKyara >= 48)
								{
									for (int i = 0; i < 12; i++)
									{
										this.tuikakyara[i].SetActive(true);
									}
								}
								if (SaidaiKyara >= 60)
								{
									for (int j = 12; j < 24; j++)
									{
										this.tuikakyara[j].SetActive(true);
									}
								}
							}
							battle.TekiDoro = 50;
							this.gatyaW = 0;
							menuiti = 3;
							this.buttonMain4();
							this.akahazusi();
							this.Gatya1(0);
							battle.TekiDoro = 50;
							this.gatyaW = 0;
							nnojya = 99;
						}
						else
						{
							this.MenuObj[147].SetActive(false);
						}
						if (nnojya < 3 && nnojya2 == 1)
						{
							nnojya2 = 0;
							this.nnojyade(0);
						}
					}
					// One-time grant: adds 1000 to `suuji.sikinn` and queues message 1100. It
					// stores `yoyakuPP0 = 1` so the grant is not given again.
					if (yoyaku[0] == 0 && logowait.AllWait == 0)
					{
						suuji.sikinn += 1000;
						ZennMesseOpne = 1100;
						yoyaku[0] = 1;
						PlayerPrefs.SetInt("yoyakuPP" + 0, 1);
					}
				}
			}
			// `yomiID == 2` means a character was picked from the list. `nagaosi` and `NagaKara`
			// must both be 0, so a pick made by long press goes to the cleanup branch further down
			// instead.
			if (kyaraitirann.yomiID == 2 && menuiti == 0 && this.nagaosi == 0 && UGuiLongPress.NagaKara == 0)
			{
				// `MenuObj[156]` is shown only when the home sign slot goes from empty (0) to a
				// chosen character.
				if (kannbann == 0 && kyaraitirann.sentakuID != 0)
				{
					this.MenuObj[156].SetActive(true);
				}
				kannbann = kyaraitirann.sentakuID;
				PlayerPrefs.SetInt("kannbannPP", kannbann);
				suuji.jyousyousettei();
				this.buttonitirannModoru();
			}
			// On the dispatch menu, picking a character who is already in slot 1, 2 or 3 clears
			// that slot if their `JYO` is 0. Otherwise it plays sound 2 and drops the pick. Any
			// other character fills the current slot `hakennNo`.
			if (kyaraitirann.yomiID == 2 && menuiti == 1 && this.nagaosi == 0 && UGuiLongPress.NagaKara == 0)
			{
				if (hakenn[1] == kyaraitirann.sentakuID)
				{
					if (datakyara.JYO[hakenn[1]] == 0)
					{
						hakenn[1] = 0;
					}
					else
					{
						se.toto[2] = 1;
						kyaraitirann.yomiID = 0;
					}
				}
				else if (hakenn[2] == kyaraitirann.sentakuID)
				{
					if (datakyara.JYO[hakenn[2]] == 0)
					{
						hakenn[2] = 0;
					}
					else
					{
						se.toto[2] = 1;
						kyaraitirann.yomiID = 0;
					}
				}
				else if (hakenn[3] == kyaraitirann.sentakuID)
				{
					if (datakyara.JYO[hakenn[3]] == 0)
					{
						hakenn[3] = 0;
					}
					else
					{
						se.toto[2] = 1;
						kyaraitirann.yomiID = 0;
					}
				}
				else
				{
					hakenn[hakennNo] = kyaraitirann.sentakuID;
					this.buttonitirannModoru();
				}
			}
			else if (kyaraitirann.yomiID == 2 && menuiti == 2 && this.nagaosi == 0 && UGuiLongPress.NagaKara == 0)
			{
				// Each battle tab owns three consecutive `bato` entries starting at 1. For
				// example, `batotagu = 2` gives an offset of 3 and entries 4–6.
				int batoge = (batotagu - 1) * 3;
				// Removes the picked character from every slot of this tab first, so after the
				// assignment they appear once in the tab.
				for (int i = 1 + batoge; i <= 3 + batoge; i++)
				{
					if (bato[i] == kyaraitirann.sentakuID)
					{
						bato[i] = 0;
					}
				}
				bato[batoNo + batoge] = kyaraitirann.sentakuID;
				this.buttonitirannModoru();
				kyaraitirann.yomiID = 0;
			}
			else if (kyaraitirann.yomiID == 2 && menuiti == 3 && kunnrennNo >= 1 && this.nagaosi == 0 && UGuiLongPress.NagaKara == 0)
			{
				if (kunnrenn[1] == kyaraitirann.sentakuID)
				{
					datakyara.JYO[kunnrenn[kunnrennNo]] = 0;
					kunnrenn[1] = 0;
				}
				else if (kunnrenn[2] == kyaraitirann.sentakuID)
				{
					datakyara.JYO[kunnrenn[kunnrennNo]] = 0;
					kunnrenn[2] = 0;
				}
				else if (kunnrenn[3] == kyaraitirann.sentakuID)
				{
					datakyara.JYO[kunnrenn[kunnrennNo]] = 0;
					kunnrenn[3] = 0;
				}
				// A pick that sits in a dispatch slot with `JYO == 1` is refused with sound 2, and
				// the list stays open.
				if (hakenn[1] == kyaraitirann.sentakuID && datakyara.JYO[hakenn[1]] == 1)
				{
					se.toto[2] = 1;
					kyaraitirann.yomiID = 0;
				}
				else if (hakenn[2] == kyaraitirann.sentakuID && datakyara.JYO[hakenn[2]] == 1)
				{
					se.toto[2] = 1;
					kyaraitirann.yomiID = 0;
				}
				else if (hakenn[3] == kyaraitirann.sentakuID && datakyara.JYO[hakenn[3]] == 1)
				{
					se.toto[2] = 1;
					kyaraitirann.yomiID = 0;
				}
				else
				{
					// Frees the previous occupant of the slot, places the pick, and writes `JYO =
					// 2` for it. This is the state the training-slot checks reset to 0.
					datakyara.JYO[kunnrenn[kunnrennNo]] = 0;
					kunnrenn[kunnrennNo] = kyaraitirann.sentakuID;
					datakyara.JYO[kyaraitirann.sentakuID] = 2;
					this.buttonitirannModoru();
					kyaraitirann.yomiID = 0;
				}
			}
			else if (kyaraitirann.yomiID == 2)
			{
				int num2 = 0;
				this.MenuObj[30].SetActive(false);
				this.MenuObj[154].SetActive(false);
				this.MenuObj[155].SetActive(false);
				if (menuiti == 1 && this.nagaosi == 0)
				{
					if (hakenn[1] == kyaraitirann.sentakuID)
					{
						num2 = 0;
					}
					else if (hakenn[2] == kyaraitirann.sentakuID)
					{
						num2 = 0;
					}
					else if (hakenn[3] == kyaraitirann.sentakuID)
					{
						num2 = 0;
					}
				}
				if (num2 == 0)
				{
					this.nagaosi = 0;
				}
				kyaraitirann.yomiID = 1;
				se.toto[1] = 1;
				this.KouseiK1.SetActive(false);
				this.KouseiK2.SetActive(false);
				this.KouseiKS1.SetActive(true);
				this.KouseiKS2.SetActive(true);
				this.KouseiKS3.SetActive(true);
				this.KouseiKS4.SetActive(true);
				if (BatoHensei == 2)
				{
					this.KouseiB1.SetActive(false);
				}
				batoitirann.idH = 999;
				// An Invoke with zero delay runs `nomabatokesi` on a later frame rather than now.
				Invoke("nomabatokesi", 0f);
			}
			// State 2 means a dispatch has started. On the dispatch menu, the slot's icon pair is
			// switched: index `hakennNo*2-2` is the idle icon and `hakennNo*2-1` the busy one, so
			// slot 2 uses indices 2 and 3.
			if (time.hakennkaisi == 2 && menuiti == 1)
			{
				time.hakennkaisi = 0;
				this.hakennumu[hakennNo * 2 - 2].SetActive(false);
				this.hakennumu[hakennNo * 2 - 1].SetActive(true);
				this.hakenntopjyouhou(hakennid[hakennNo], hakennNo, hakenn[hakennNo]);
				this.KouseiH[0].SetActive(true);
				this.KouseiH[1].SetActive(false);
			}
			else if (time.hakennkaisi == 2)
			{
				time.hakennkaisi = 0;
				if (this.KouseiB1.gameObject.activeSelf)
				{
					this.batogamenn();
				}
			}
			// State 3 finishes a dispatch. It frees and saves the character in slot `hakennNo2`,
			// marks the list for refresh, and swaps the slot back to its idle icon.
			if (time.hakennkaisi == 3)
			{
				kikanntome = 0;
				datakyara.JYO[hakenn[hakennNo2]] = 0;
				datakyara.JSave(hakenn[hakennNo2]);
				kyaraitirann.idm = 0;
				kyaraitirann.KyaraItirannKousinn = 1;
				time.hakennkaisi = 0;
				this.hakennumu[hakennNo2 * 2 - 2].SetActive(true);
				this.hakennumu[hakennNo2 * 2 - 1].SetActive(false);
				this.hakenngamenn();
				if (this.KouseiB1.gameObject.activeSelf)
				{
					this.batogamenn();
				}
			}
			// State 4 builds the dispatch result panel. It ends by setting state 3, and because
			// the state-3 block sits above, the cleanup runs on the next frame.
			if (time.hakennkaisi == 4)
			{
				SocialC.iinn = hakenn[hakennNo2];
				SocialC.iinn2 = datakyara.HAKE[hakennNo2];
				Image HIcon = this.hakennIcon[0].GetComponent<Image>();
				keisann.reakeisann(hakenn[hakennNo2]);
				// The icon sprite is loaded by the rarity value that `reakeisann` leaves in
				// `keisann.rea`.
				HIcon.sprite = Resources.Load<Sprite>("IconK/" + keisann.rea);
				if (time.hakennkahi == 1)
				{
					this.MenuObj[107].SetActive(true);
				}
				else if (time.hakennkahi == 0)
				{
					this.MenuObj[107].SetActive(false);
				}
				if (time.hakennkahi == 1)
				{
					messe.seikoumesse(hakenn[hakennNo2]);
				}
				else if (time.hakennkahi == 0)
				{
					messe.sippaimesse(hakenn[hakennNo2]);
				}
				this.hakennmesse[0].text = kyarasyousai.me;
				this.hakennmesse[1].text = kyarasyousai.me2;
				// Rewards are derived from the dispatch's `Hsikinn`. For example, 150 gives a fame
				// of 75 (half, truncated) and an EXP of 600 (four times).
				this.hakennmesse[2].text = "名声：" + ((int)(datahakenn.Hsikinn[datakyara.HAKE[hakennNo2]] * 0.5f)).ToString("#") + "\n資金：" + datahakenn.Hsikinn[datakyara.HAKE[hakennNo2]] + "\nガチャチケ：" + datahakenn.Htike[datakyara.HAKE[hakennNo2]] + "\nエナジー：" + datahakenn.Hena[datakyara.HAKE[hakennNo2]] + "\nEXP：" + (datahakenn.Hsikinn[datakyara.HAKE[hakennNo2]] * 4).ToString("#");
				this.hakennmesse[3].text = "■ " + datahakenn.Hname[datakyara.HAKE[hakennNo2]] + " ■";
				int jyougenn = 0;
				// A level of 99, 999, 1999 or 2999 counts as a cap, so no EXP is granted. Dispatch
				// 39 is exempt, because it raises the cap itself.
				if (datakyara.LV[hakenn[hakennNo2]] == 99 || datakyara.LV[hakenn[hakennNo2]] == 999 || datakyara.LV[hakenn[hakennNo2]] == 1999 || datakyara.LV[hakenn[hakennNo2]] == 2999)
				{
					if (datakyara.HAKE[hakennNo2] != 39)
					{
						jyougenn = 1;
					}
				}
				if (time.hakennkahi == 1 && datakyara.HAKE[hakennNo2] != 39 && jyougenn == 0)
				{
					datakyara.Expkeisann(hakenn[hakennNo2], datahakenn.Hsikinn[datakyara.HAKE[hakennNo2]] * 4);
				}
				// Dispatch 39 replaces the reward title and shows the level step as LV−1 → LV.
				if (datakyara.HAKE[hakennNo2] == 39)
				{
					this.hakennmesse[3].text = "最大レべルの上限アップ！";
					this.hakennmesse[5].text = "ＬＶアップ！\n" + (datakyara.LV[hakenn[hakennNo2]] - 1) + " → " + datakyara.LV[hakenn[hakennNo2]];
				}
				datakyara.HituyouExp(hakenn[hakennNo2]);
				if (jyougenn == 1)
				{
					this.hakennmesse[4].text = "レベル上限に\n到達しています";
				}
				else if (datakyara.Lvato > datakyara.Lvmae)
				{
					time.LvupDayo = 0;
					this.hakennmesse[4].text = "<i>ＬＶアップ！\n" + datakyara.Lvmae + " → " + datakyara.Lvato + "</i>";
				}
				else if (datakyara.LV[hakenn[hakennNo2]] >= 300)
				{
					this.hakennmesse[4].text = "<size=32><color=#ffffffff>Next\n" + datakyara.EXP[hakenn[hakennNo2]] + "\n / " + datakyara.hituExp + "</color></size>";
				}
				else if (datakyara.LV[hakenn[hakennNo2]] >= 100)
				{
					this.hakennmesse[4].text = "<size=32><color=#ffffffff>Next\n" + datakyara.EXP[hakenn[hakennNo2]] + " / " + datakyara.hituExp + "</color></size>";
				}
				else
				{
					this.hakennmesse[4].text = "<size=35><color=#ffffffff>Next\n" + datakyara.EXP[hakenn[hakennNo2]] + " / " + datakyara.hituExp + "</color></size>";
				}
				jisseki jissekiscript = GetComponent<jisseki>();
				jissekiscript.jissekikakuninn();
				time.hakennkaisi = 3;
			}
			// While `BatoNow == 1`, this runs every frame and keeps the battle menu hidden and the
			// battle overlays shown.
			if (battle.BatoNow == 1)
			{
				this.KouseiB1.SetActive(false);
				batoitirann.idH = 999;
				Invoke("nomabatokesi", 0f);
				this.KouseiBato[4].SetActive(true);
				this.KouseiBato[5].SetActive(true);
			}
			// Moving to 14 makes this gacha opening happen once per time state 13 is set.
			if (battle.BatoNow == 13)
			{
				battle.BatoNow = 14;
				this.gatyasinnkyuu[3].SetActive(true);
				this.gatyaW = 0;
				this.Gatya1(0);
				this.MenuObj[29].SetActive(true);
			}
			// State 99 is the return from a battle. It is reset to 0 here, so the processing runs
			// once. The BGM choice depends on the saved `baruopuPP7` flag.
			if (battle.BatoNow == 99)
			{
				this.gatyasinnkyuu[3].SetActive(false);
				if (PlayerPrefs.GetInt("baruopuPP" + 7, 0) == 1)
				{
					bgm.Bgm[1] = 1;
				}
				else
				{
					bgm.Bgm[19] = 1;
				}
				this.batobuttonSakusei();
				this.MenuObj[29].SetActive(false);
				this.KouseiBato[4].SetActive(false);
				this.KouseiBato[5].SetActive(false);
				battle.BatoNow = 0;
				battle.ena10 = 1f;
				this.kaihoutugi = 0;
				this.Exphyouji();
				ZennMesseOpne = 0;
				this.MenuObj[135].SetActive(true);
				BatoHensei = 1;
				// Only a win (`Bsyouhai == 1`) can raise the grade or queue an unlock message. A
				// loss just clears `kikanntome`.
				if (battle.Bsyouhai == 1)
				{
					// `kaihoutugi` is set when a won battle in the 100–199 range, or in 300 and
					// up, has `Next` equal to 0.
					if (battle.BatoId >= 100 && battle.BatoId < 200 && databatoru.Next[battle.BatoId] == 0)
					{
						this.kaihoutugi = 1;
						BatoHensei = 1;
					}
					else if (battle.BatoId >= 300 && databatoru.Next[battle.BatoId] == 0)
					{
						this.kaihoutugi = 1;
						BatoHensei = 1;
					}
					// Battles below 100 that are multiples of 10 raise the grade to `BatoId/10`
					// when that is higher. For example, battle 70 gives grade 7 and
					// `KyotennOkawari` 1.
					if (battle.BatoId % 10 == 0 && battle.BatoId / 10 > Guredo && battle.BatoId < 100)
					{
						ZennMesseOpne = 50;
						Guredo = battle.BatoId / 10;
						this.MaxLvSettei();
						PlayerPrefs.SetInt("GuredoPP", Guredo);
						this.MenuTxt[5].text = "★" + Guredo;
						if (battle.BatoId == 70)
						{
							this.KyotennOkawari = 1;
						}
						else if (battle.BatoId == 80)
						{
							this.KyotennOkawari = 2;
						}
					}
					else if (battle.BatoId % 10 == 0 && (battle.BatoId - 120) / 10 > Guredo && battle.BatoId > 200 && battle.BatoId < 300)
					{
						ZennMesseOpne = 50;
						Guredo = (battle.BatoId - 120) / 10;
						PlayerPrefs.SetInt("GuredoPP", Guredo);
						this.MenuTxt[5].text = "★" + Guredo;
						if (battle.BatoId == 210)
						{
							this.KyotennOkawari = 3;
						}
						else if (battle.BatoId == 220)
						{
							this.KyotennOkawari = 4;
						}
						else if (battle.BatoId == 230)
						{
							this.KyotennOkawari = 5;
						}
					}
					else if (battle.BatoId % 5 == 0 && databatoru.Bkuria[battle.BatoId] == 1 && battle.BatoId < 60)
					{
						// Cleared multiples of 5 below 60 queue message `(BatoId-5)/10+1`. For
						// example, battle 25 gives 3, and battle 20 (with the grade already
						// reached) gives 2.
						ZennMesseOpne = (battle.BatoId - 5) / 10 + 1;
					}
					else if (battle.BatoId % 5 == 0 && databatoru.Bkuria[battle.BatoId] == 1 && battle.BatoId > 60 && battle.BatoId <= 80)
					{
						ZennMesseOpne = 2001;
					}
					else if (battle.BatoId % 5 == 0 && databatoru.Bkuria[battle.BatoId] == 1 && battle.BatoId > 201 && battle.BatoId <= 299)
					{
						ZennMesseOpne = 2001;
					}
					else if (battle.BatoId > 100 && battle.BatoId < 164)
					{
						// For battles 101–163, every third one (`BatoId-100` divisible by 3)
						// queues 1999, which also shows `MenuObj[153]`. The others queue 2000.
						if ((battle.BatoId - 100) % 3 == 0)
						{
							ZennMesseOpne = 1999;
						}
						else
						{
							ZennMesseOpne = 2000;
						}
						suuji suujiscript = this.MenuObj[131].GetComponent<suuji>();
						suujiscript.houtijyousyou();
					}
					else if (battle.BatoId > 300)
					{
						ZennMesseOpne = 1999;
						suuji suujiscript = this.MenuObj[131].GetComponent<suuji>();
						suujiscript.houtijyousyou();
					}
					else
					{
						kikanntome = 0;
					}
					// For cleared battles 141–199, the code `BatoId+200` replaces any code set
					// above. For example, battle 145 gives 345, which shows login-bonus LV 6. It
					// also recomputes the character cap from the given clears: 60, 48 or 36.
					for (int i = 141; i < 200; i++)
					{
						if (databatoru.Bkuria[i] == 1 && battle.BatoId == i)
						{
							ZennMesseOpne = i + 200;
							kikanntome = 1;
							if (datakyara.LV[50] >= 1)
							{
								SaidaiKyara = 60;
							}
							else if (databatoru.Bkuria[188] >= 1)
							{
								SaidaiKyara = 60;
							}
							else if (databatoru.Bkuria[186] >= 1)
							{
								SaidaiKyara = 48;
							}
							else
							{
								SaidaiKyara = 36;
							}
							if (SaidaiKyara >= 48)
							{
								for (int j = 0; j < 12; j++)
								{
									this.tuikakyara[j].SetActive(true);
								}
							}
							if (SaidaiKyara >= 60)
							{
								for (int k = 12; k < 24; k++)
								{
									this.tuikakyara[k].SetActive(true);
								}
							}
						}
					}
				}
				else
				{
					kikanntome = 0;
				}
				// `Next == 1` after a win leads to `buttonMain3`. Every other result redraws the
				// battle screen.
				this.KouseiB1.SetActive(true);
				if (databatoru.Next[battle.BatoId] == 1 && battle.Bsyouhai == 1)
				{
					this.buttonMain3();
					batoitirann.idH = 999;
					Invoke("nomabatokesi", 0f);
				}
				else
				{
					this.batogamenn();
				}
				jisseki jissekiscript = GetComponent<jisseki>();
				jissekiscript.jissekikakuninn();
			}
			// While `BatoHensei` is 1, `batotop` runs on every frame.
			if (BatoHensei == 1)
			{
				this.batotop();
			}
			// A half-second repeating timer for the periodic checks. It is reset to 0.5 rather
			// than incremented, so any overshoot is dropped.
			this.timeleft2 -= Time.deltaTime;
			if (this.timeleft2 <= 0.0)
			{
				this.timeleft2 = 0.5f;
				this.riarukakuninn();
				this.homuupgure();
				this.kunnrennupgure();
				if (this.KouseiBato[8].gameObject.activeSelf && BatoEnaMati == 1)
				{
					this.batoenahanntei();
				}
			}
			if (menuiti == 3)
			{
				this.kunnrenngamenn();
			}
			// A click during the gacha result wait cancels the pending Invoke and shows the result
			// at once, so it is not shown twice. Mode 0 reacts to a held button, while modes 1 and
			// 2 react only to a new press.
			if (Input.GetMouseButton(0) && this.gatyaW == 1 && battle.TekiDoro != 26 && gatyaD == 0)
			{
				CancelInvoke("gatyakekka");
				this.gatyakekka();
			}
			else if (Input.GetMouseButtonDown(0) && this.gatyaW == 1 && battle.TekiDoro != 26 && gatyaD == 1)
			{
				Dest.efedesu = 1;
				CancelInvoke("gatyakekka2");
				this.gatyakekka2();
			}
			else if (Input.GetMouseButtonDown(0) && this.gatyaW == 1 && battle.TekiDoro != 26 && gatyaD == 2)
			{
				Dest.efedesu = 1;
				CancelInvoke("gatyakekka2");
				this.gatyakekka2();
			}
			// `gatyarenntome` latches, so `Gatya1(1)` fires once while `osiko` stays 1. It is not
			// cleared in this method.
			if (osikko.osiko == 1 && this.gatyarenntome == 0)
			{
				this.gatyarenntome = 1;
				this.MenuObj[34].SetActive(true);
				this.Gatya1(1);
			}
			else if (osikko.osiko == 0)
			{
				this.MenuObj[34].SetActive(false);
			}
			// Shows the queued message once: `AllWait` becomes 1, so this block stops until
			// `AllWait` is cleared again. The shared panels are hidden first, and each code then
			// enables only what it needs.
			if (ZennMesseOpne >= 1 && logowait.AllWait == 0)
			{
				kikanntome = 1;
				logowait.AllWait = 1;
				this.MenuObj[1].SetActive(false);
				this.MenuObj[17].SetActive(false);
				this.MenuObj[153].SetActive(false);
				this.MenuObj[134].SetActive(false);
				if (ZennMesseOpne == 1)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『ノンビリ街』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 2)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『サムイ村』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 3)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『忘却の森』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 4)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『ホットシティ』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 5)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『アイスフィールド』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 6)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『果ての村』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 7)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『消滅都市』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 8)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『暗黒大陸』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 9)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『生命製造閉鎖域』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 10)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『ロストワールド』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 11)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『夢の終わり』と\nバトル出来るようになりました！";
				}
				else if (ZennMesseOpne == 50)
				{
					this.MenuObj[1].SetActive(true);
					if (this.KyotennOkawari == 0)
					{
						this.MenuObj[153].SetActive(true);
					}
					this.MenuTxt[3].text = "会社のグレードが" + Guredo + "にアップ！\n(派遣で得られる報酬が上昇しました)";
					datahakenn.HakennData();
				}
				else if (ZennMesseOpne >= 101 && ZennMesseOpne <= 199)
				{
					this.MenuObj[1].SetActive(true);
					// The story number is `kyarakei/6 - 1`. For example, 42 gives episode 6, while
					// 54 (value 8) and 60 (value 9) map to the two side stories.
					if (datakyara.kyarakei / 6 - 1 == 9)
					{
						this.MenuTxt[3].text = "サイドストーリー２が追加されました！\n(その他の項目から見られます)";
					}
					else if (datakyara.kyarakei / 6 - 1 == 8)
					{
						this.MenuTxt[3].text = "サイドストーリー１が追加されました！\n(その他の項目から見られます)";
					}
					else
					{
						this.MenuTxt[3].text = "ストーリー第" + (datakyara.kyarakei / 6 - 1).ToString().ToUpper() + "話が追加されました！\n(その他の項目から見られます)";
					}
				}
				else if (ZennMesseOpne == 201)
				{
					this.MenuObj[17].SetActive(true);
					this.MenuTxt[10].text = "バトルマップに『解放試験』が追加！\n(高難易度のバトルに勝利することで、\n新しいガチャが追加されたりなどの特典が\nもらえるモードです)";
				}
				else if (ZennMesseOpne == 202)
				{
					this.MenuObj[17].SetActive(true);
					this.MenuTxt[10].text = "派遣に『長期派遣』が追加されました！\n(長時間放置可能な派遣なので、\nアプリ終了前の実行がオススメです)";
				}
				else if (ZennMesseOpne == 203)
				{
					this.MenuObj[17].SetActive(true);
					this.MenuTxt[10].text = "ホームで『看板社員』の設定を追加！\n(看板社員から自動収入が得られます)\n(タップすると派遣時間１秒短縮)";
				}
				else if (ZennMesseOpne == 204)
				{
					this.MenuObj[17].SetActive(true);
					this.MenuTxt[10].text = "社員内に『訓練所』が追加されました！\n(訓練所に社員を登録すると、自動的に\n経験値が獲得できます)";
				}
				else if (ZennMesseOpne == 205)
				{
					this.MenuObj[17].SetActive(true);
					this.MenuTxt[10].text = "派遣に『曜日派遣』が追加されました！\n(曜日限定の特色のある派遣が選べます)";
				}
				else if (ZennMesseOpne == 206)
				{
					this.MenuObj[17].SetActive(true);
					this.MenuTxt[10].text = "バトルに『経験値３０倍モード』が追加！\n(１日１回、勝利経験値を３０倍にします)";
				}
				else if (ZennMesseOpne >= 341 && ZennMesseOpne < 360)
				{
					this.MenuObj[1].SetActive(true);
					// Codes 341–359 show the bonus level as code−339. For example, 345 shows LV 6.
					this.MenuTxt[3].text = "ログインボーナスの報酬が\nLV" + (ZennMesseOpne - 339) + "にアップしました！";
				}
				else if (ZennMesseOpne == 361)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "バトルマップに『レア限定』が追加！\n(特定レア限定参加のバトルです)\n(クリアでアプリ終了後の上昇率アップ)";
				}
				else if (ZennMesseOpne == 362)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＮ+が追加！";
				}
				else if (ZennMesseOpne == 363)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＲが追加！";
				}
				else if (ZennMesseOpne == 364)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＲ+が追加！";
				}
				else if (ZennMesseOpne == 365)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＳＲが追加！";
				}
				else if (ZennMesseOpne == 366)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＳＲ+が追加！";
				}
				else if (ZennMesseOpne == 367)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＳＳＲが追加！";
				}
				else if (ZennMesseOpne == 368)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＳＳＲ+が追加！";
				}
				else if (ZennMesseOpne == 369)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＵＲが追加！";
				}
				else if (ZennMesseOpne == 370)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "『レア限定』バトルにＵＲ+が追加！";
				}
				else if (ZennMesseOpne == 382)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『レアガチャ』が追加されました！";
				}
				else if (ZennMesseOpne == 381)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "ノーマルガチャに『連投』ボタンが\n追加されました！\n(※ボタンは結果画面にあります)";
				}
				else if (ZennMesseOpne == 384)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『Ｓレアガチャ』が追加されました！";
				}
				else if (ZennMesseOpne == 383)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "レアガチャに『連投』ボタンが\n追加されました！\n(※ボタンは結果画面にあります)";
				}
				else if (ZennMesseOpne == 386)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『ＳＳレアガチャ』が追加されました！";
				}
				else if (ZennMesseOpne == 385)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "Ｓレアガチャに『連投』ボタンが\n追加されました！\n(※ボタンは結果画面にあります)";
				}
				else if (ZennMesseOpne == 387)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "ＳＳレアガチャに『連投』ボタンが\n追加されました！\n(※ボタンは結果画面にあります)";
				}
				else if (ZennMesseOpne == 388)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "『Ｕレアガチャ』が追加されました！";
				}
				else if (ZennMesseOpne == 389)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "Ｕレアガチャに『連投』ボタンが\n追加されました！";
				}
				else if (ZennMesseOpne == 1001)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[68].SetActive(true);
					this.MenuTxt[3].text = "『派遣』で３つ目の派遣枠が\n使えるようになりました！";
				}
				else if (ZennMesseOpne == 1002)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[68].SetActive(true);
					this.MenuTxt[3].text = "『社員』で３つ目の訓練所枠が\n使えるようになりました！";
				}
				else if (ZennMesseOpne == 1003)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[68].SetActive(true);
					this.MenuTxt[3].text = "画面下のバナー広告が\n削除されました！\n(※タイトルへ戻ると消えます)";
				}
				else if (ZennMesseOpne == 1004)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[68].SetActive(true);
					this.MenuTxt[3].text = "購入状態が復元されました！\n(※バナー削除は要タイトルへ戻る)";
				}
				else if (ZennMesseOpne == 1100)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[125].SetActive(true);
					this.MenuTxt[3].text = "予約トップ10様にて沢山の予約\nありがとうございました！\n資金1000を贈呈いたします！";
				}
				else if (ZennMesseOpne == 1101)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[125].SetActive(true);
					this.MenuTxt[3].text = "予約トップ10様にて予約いただき\nありがとうございました！\nガチャチケ20枚贈呈いたします！";
				}
				else if (ZennMesseOpne == 1102)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[125].SetActive(true);
					this.MenuTxt[3].text = "※予約特典のガチャチケは\nすでに受け取り済みです";
				}
				else if (ZennMesseOpne == 1103)
				{
					this.MenuObj[115].SetActive(false);
					this.MenuObj[1].SetActive(true);
					this.MenuObj[130].SetActive(true);
					this.MenuTxt[3].text = "配信初日のサーバーエラーのお詫び\nランク×ランクの分、ガチャチケ\n" + suuji.rannku * suuji.rannku + "枚を配布いたします。";
				}
				else if (ZennMesseOpne == 1104)
				{
					this.MenuObj[115].SetActive(false);
					this.MenuObj[1].SetActive(true);
					this.MenuObj[134].SetActive(true);
					this.MenuTxt[3].text = "図鑑コンプおめでとうございます！\nこれ以降は無理せずプレイで、\nアップデートをお楽しみに！";
				}
				else if (ZennMesseOpne == 1105)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[125].SetActive(true);
					this.MenuTxt[3].text = "予約トップ10様にて予約いただき\nありがとうございました！\nスキップチケットを350枚\n贈呈いたします！";
				}
				else if (ZennMesseOpne == 1106)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[125].SetActive(true);
					this.MenuTxt[3].text = "※予約特典のスキップチケットは\nすでに受け取り済みです";
				}
				else if (ZennMesseOpne == 1999)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "アプリ終了後の自動上昇率が\n１％アップしました！\n限度時間１時間延長しました！";
				}
				else if (ZennMesseOpne == 2000)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuTxt[3].text = "アプリ終了後の自動上昇率が\n１％アップしました！\n限度時間１時間延長しました！";
				}
				else if (ZennMesseOpne == 2001)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "中ボス撃破でスキップチケット入手！\n(バトルマップの追加はありません)";
				}
				else if (ZennMesseOpne == 2002)
				{
					this.MenuObj[1].SetActive(true);
					this.MenuObj[153].SetActive(true);
					this.MenuTxt[3].text = "特別ボーナス！\n派遣先でスキップチケット入手！";
				}
				else if (ZennMesseOpne == 114514)
				{
					this.MenuObj[1].SetActive(true);
					// The key index is the rank divided by 10, floored, minus 1. For example, rank
					// 25 selects `key[1]`.
					decimal d = (decimal)(suuji.rannku / 10);
					d = Math.Floor(d);
					this.MenuTxt[3].text = "キーファイルが追加されました！\n『 " + datatext.key[(int)d - 1] + " 』";
				}
				// Any message that turned on `MenuObj[153]` also calls `suuji.HenndouSukiti(20)`.
				if (this.MenuObj[153].gameObject.activeSelf)
				{
					suuji.HenndouSukiti(20);
				}
				this.ZennMesseGo = 1;
				this.ZennMesseGo2 = 1;
				// `ZennMesseOpne` is not cleared here. The two flags and the delayed
				// `Zennkurimati` and `hikari` calls carry the message onward.
				Invoke("Zennkurimati", 0.5f);
				Invoke("hikari", 0.1f);
			}
			// `RunkBato` is a one-shot request: it redraws the battle screen if that screen is
			// visible, then clears itself.
			if (suuji.RunkBato == 1)
			{
				if (this.KouseiB1.gameObject.activeSelf)
				{
					this.batogamenn();
				}
				suuji.RunkBato = 0;
			}
			// Counts frames while `push` is set. Reaching `thresholdLong` counts as a long press:
			// it fills `sentakuID` from the home or dispatch slot and raises `yomiID` to 2. With
			// `nagaosi` now 1, the cleanup branch above handles that pick on the next frame.
			if (push)
			{
				this.presskeyFrames++;
				if (this.thresholdLong <= this.presskeyFrames)
				{
					this.nagaosi = 1;
					this.akahazusi();
					push = false;
					this.presskeyFrames = 0;
					if (menuiti == 0)
					{
						kyaraitirann.sentakuID = kannbann;
					}
					else if (menuiti == 1)
					{
						kyaraitirann.sentakuID = hakenn[hakennNo];
					}
					kyaraitirann.yomiID = 2;
				}
			}
		}
	}
