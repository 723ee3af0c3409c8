/*
 * Holds one character's id, level and three stat values for sorting.
 */
using UnityEngine;

public class CharacterData
{
    public int id;
    public int level;
    public int SeStat;
    public int KiStat;
    public int SyStat;
}
