/*
 * After nagasa seconds of holding, calls kyaraitirann.buttonkyara once and sets NagaKara to 1. On
 * release, a set flag is cleared 0.1 seconds later, not at once.
 */
using UnityEngine;

public class UGuiLongPress : MonoBehaviour
{
	public static int NagaKara;	//長押し直後;
	public float nagasa = 0.5f;	//長押しとみなす秒数;
	float osiJikann;
	bool osi;

	public void OnPointerDown()
	{
		osi = true;
		osiJikann = 0;
		NagaKara = 0;
	}

	public void OnPointerUp()
	{
		osi = false;
		if (NagaKara != 0)
		{
			Invoke("NagaKesi", 0.1f);
		}
	}

	void NagaKesi()
	{
		NagaKara = 0;
	}

	void Update()
	{
		if (!osi)
		{
			return;
		}
		osiJikann += Time.deltaTime;
		if (osiJikann >= nagasa)
		{
			osi = false;
			NagaKara = 1;
			GetComponent<kyaraitirann>().buttonkyara();
		}
	}
}
