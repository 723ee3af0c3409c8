/*
 * Holds two shared ints for other scripts and has no code of its own.
 */
using UnityEngine;

public class SocialC : MonoBehaviour
{
	public static int iinn;		//派遣を終えた社員;
	public static int iinn2;	//その派遣先;
}
