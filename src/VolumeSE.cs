/*
 * Keeps the sound effect slider, the object named SliderSE, in step with the static sevol and the
 * saved key volSE (default 1). The value is shown as a percent, so 0.5 shows 50.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class VolumeSE : MonoBehaviour
{
    Slider _slider;
    public static float sevol;         //スライダーの値

    int para;   //スライダー%

    public Text[] Txt;		//テキスト表示用

    // Use this for initialization
    void Start()
    {
        _slider = GameObject.Find("SliderSE").GetComponent<Slider>();

        //PlayerPrefsからスライダー値のロード
        _slider.value = PlayerPrefs.GetFloat("volSE", 1f);
        sevol = _slider.value;

        //スライダーの割合を計算する
        para = (int)((sevol) * 100f);
        Txt[0].text = para.ToString();          //テキストに表示

    }

    //スライダーの値を取得してSEボリュームに変更を加える
    public void masterVol(Slider slider)
    {

        // Only sevol and the saved key change here; no mixer is set, so the level takes effect
        // only where sevol is read.
        sevol = slider.value;

        PlayerPrefs.SetFloat("volSE", slider.value);    //最終スライダー値をセーブする
                                                        //スライダーの割合を計算する
        para = (int) ((sevol) * 100f);

        Txt[0].text = para.ToString();          //テキストに表示
    }
}
