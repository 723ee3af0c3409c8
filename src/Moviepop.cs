/*
 * Shows the rewarded ad, or reports Failed at once when none is ready. It then sets
 * menubutton.CMgouhi to 1 only for a finished view and passes control to CMadokara1 to 4 by
 * menubutton.CMsyurui. Any other CMsyurui only sets the flag.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Moviepop : MonoBehaviour
{
	//リワード広告を流して結果をmenubuttonに渡す;
	public void PushAdsense()
	{
		if (Advertisement.IsReady())
		{
			Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = kekka });
		}
		else
		{
			kekka(ShowResult.Failed);
		}
	}

	void kekka(ShowResult result)
	{
		if (result == ShowResult.Finished)
		{
			menubutton.CMgouhi = 1;
		}
		else
		{
			menubutton.CMgouhi = 0;
		}
		menubutton script = GetComponent<menubutton>();
		if (menubutton.CMsyurui == 1)
		{
			script.CMadokara1();
		}
		else if (menubutton.CMsyurui == 2)
		{
			script.CMadokara2();
		}
		else if (menubutton.CMsyurui == 3)
		{
			script.CMadokara3();
		}
		else if (menubutton.CMsyurui == 4)
		{
			script.CMadokara4();
		}
	}
}
