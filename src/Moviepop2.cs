/*
 * Shows the "video" ad and, whatever the result or when none is ready, sets logowait.AllWait back
 * to 0.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Moviepop2 : MonoBehaviour
{
	//お知らせの後の動画広告、終われば画面を戻す;
	public void PushAdsense2()
	{
		if (Advertisement.IsReady())
		{
			Advertisement.Show("video", new ShowOptions { resultCallback = kekka });
		}
		else
		{
			kekka(ShowResult.Failed);
		}
	}

	void kekka(ShowResult result)
	{
		logowait.AllWait = 0;
	}
}
