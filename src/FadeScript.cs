/*
 * Fades a black image out. rise 1 shows it opaque, and rise 2 lowers alpha by speed per second, so
 * speed 2 takes half a second. At zero it hides the image and resets rise to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class FadeScript : MonoBehaviour
{
	public static int rise;		//1でフェードイン開始;
	public Image fadeImage;
	public float speed = 2f;
	float alfa;

	void Update()
	{
		if (rise == 1)
		{
			rise = 2;
			alfa = 1f;
			fadeImage.gameObject.SetActive(true);
		}
		if (rise == 2)
		{
			alfa -= Time.deltaTime * speed;
			if (alfa <= 0)
			{
				alfa = 0;
				rise = 0;
				fadeImage.gameObject.SetActive(false);
			}
			fadeImage.color = new Color(0, 0, 0, alfa);
		}
	}
}
