/*
 * Destroys its object once the shared flag efedesu is 1; Start clears the flag.
 */
using UnityEngine;

public class Dest : MonoBehaviour
{
	public static int efedesu;	//1でガチャ演出を消す;

	void Start()
	{
		efedesu = 0;
	}

	void Update()
	{
		if (efedesu == 1)
		{
			Destroy(gameObject);
		}
	}
}
