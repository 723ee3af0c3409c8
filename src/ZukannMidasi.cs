/*
 * Holds the static ZukanId and CountText and a Text array; Awake does nothing.
 */
using UnityEngine;
using UnityEngine.UI;


    public class ZukannMidasi : MonoBehaviour
    {
        public static int ZukanId;
        public static string CountText;
        public Text[] Txt;

        private void Awake()
        {

        }
    }
