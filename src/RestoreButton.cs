/*
 * Finds four shop IAPButton components by object name at startup; a click then asks each to
 * restore its product, after platform and network checks.
 */
using UnityEngine;

public class RestoreButton : MonoBehaviour {

	UnityEngine.Purchasing.IAPButton item0;
	UnityEngine.Purchasing.IAPButton item1;
	UnityEngine.Purchasing.IAPButton item2;
	UnityEngine.Purchasing.IAPButton item3;

	public void Start(){
		// GameObject.Find returns null when no object has this name, so a missing button makes
		// Start throw.
		item0 = GameObject.Find("buttonBuy0").GetComponent<UnityEngine.Purchasing.IAPButton>();
		item1 = GameObject.Find("buttonBuy1").GetComponent<UnityEngine.Purchasing.IAPButton>();
		item2 = GameObject.Find("buttonBuy2").GetComponent<UnityEngine.Purchasing.IAPButton>();
		item3 = GameObject.Find("buttonBuy3").GetComponent<UnityEngine.Purchasing.IAPButton>();
	}

	public void RestoreButtonClicked() {
		se.toto[3] = 1;
		// Both guards return before the flag or any restore, so off these players or offline
		// nothing is requested.
		if(Application.platform != RuntimePlatform.IPhonePlayer && Application.platform != RuntimePlatform.OSXPlayer){
			Debug.Log("iPhoneじゃない");
			return;
		}
        if(Application.internetReachability == NetworkReachability.NotReachable){
			Debug.Log("サーバー接続されてない");
			return;
		}
		
		Debug.Log("リストアきてる");
		
		// The flag is cleared right after the four calls return, within this same call.
		shop.RisuButton = 1;

		item0.RestoreProduct();
		item1.RestoreProduct();
		item2.RestoreProduct();
		item3.RestoreProduct();
		
		shop.RisuButton = 0;
	}
}
