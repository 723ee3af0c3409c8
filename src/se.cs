/*
 * Plays queued sound effects: any code may set toto[k] to 1, and the next Update plays
 * audioClip[k] once at VolumeSE.sevol for each k from 1 to 49, then resets it to 0.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class se : MonoBehaviour
{



    AudioSource audioSource;
    public List<AudioClip> audioClip = new List<AudioClip>();
    public static int[] toto = new int[50];


    void Start()
    {//AudioSourceを取ってきます
        audioSource = gameObject.AddComponent<AudioSource>();

    }

    void Update()
    {

        for (int k = 1; k <= 49; k++)
        {
            if (toto[k] == 1)
            {
                audioSource.volume = VolumeSE.sevol;
                //AudioSourceに登録したオーディオクリップに差し替えます
                audioSource.PlayOneShot(audioClip[k]);
                //もう一度kを鳴らすときに備えてリセットしておいてやります
                toto[k] = 0;
            }
        }


    }
}
