/*
 * While Unity's splash screen is showing, keeps tomepaneru active and AllWait at 1. Once the
 * splash screen is gone, hides the panel, sets AllWait to 0 and sets kidou to 1 so the check
 * stops.
 */
using UnityEngine;

public class logowait : MonoBehaviour {

	private bool isFinishedSplashScreenAndPassedUpdate;

	public GameObject tomepaneru;
	public static int AllWait;

	public static int kidou;

	// Use this for initialization
	void Start () {

		kidou = 0;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (kidou == 0)
		{
			if (!Application.isShowingSplashScreen)
			{
				isFinishedSplashScreenAndPassedUpdate = true;
				AllWait = 0;
				tomepaneru.SetActive (false);
				kidou = 1;
			}
			else
			{
				AllWait = 1;
				tomepaneru.SetActive (true);
			}
		}
	}
}
