/*
 * Gives Story a line count and naming flag for each script number. namae is true only at me 0 of
 * the two-line scripts 901 and 101.
 */
using UnityEngine;

public class StorySinario : MonoBehaviour
{
	public static int me;		//セリフの行;
	public static int tikuA;	//演出の行;

	//シナリオの本文はファイルに無いので空行が1行。901と回想101は会社名の入力から;
	public static int gyousuu(int no)
	{
		if (no == 901 || no == 101)
		{
			return 2;
		}
		return 1;
	}

	public static bool namae(int no, int gyou)
	{
		return gyou == 0 && gyousuu(no) == 2;
	}

	public static string serifu(int no, int gyou)
	{
		return "";
	}
}
