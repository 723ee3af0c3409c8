/*
 * Drives the master volume slider. Start loads vol (default 0) into the object named Slider.
 * masterVol sends each change to the mixer's master parameter, saves it and shows a percent, where
 * 0 reads 100 and -10 reads 50.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class Volume : MonoBehaviour {

	public AudioMixer mixer;
	Slider _slider;

	int para;   //スライダー%

    public Text[] Txt;		//テキスト表示用

    // Use this for initialization
    void Start () {
		_slider = GameObject.Find ("Slider").GetComponent<Slider> ();

		//PlayerPrefsからスライダー値のロード
		_slider.value = PlayerPrefs.GetFloat ("vol", 0); 

		//スライダーの割合を計算する
		para = (int)(100f - ((-1f * _slider.value) / 20f) * 100f);
        Txt[0].text = para.ToString();          //テキストに表示
	}

	//スライダーの値を取得してマスターボリュームに変更を加える
	public void masterVol(Slider slider){

		// At -19.8 or lower the mixer is set to -80 instead of the slider value, so the low end of
		// the slider mutes.
		if (slider.value <= -19.8) {
			mixer.SetFloat ("master", -80f);
		} else {
			mixer.SetFloat ("master", slider.value);
		}

		PlayerPrefs.SetFloat ("vol", slider.value);	//最終スライダー値をセーブする
		//スライダーの割合を計算する
		para = (int)(100f - ((-1f * slider.value) / 20f) * 100f);
        Txt[0].text = para.ToString();          //テキストに表示
	}
}
