// Stand-in for UnityEngine.UI, UnityEngine.Events and TMPro: components that hold their values and
// call the handlers wired to them. Nothing is drawn. Not the engine itself.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        readonly List<Action> listeners = new List<Action>();
        public void AddListener(Action a) { listeners.Add(a); }
        public void Invoke() { foreach (var a in listeners.ToArray()) a(); }
    }

    public class UnityEvent<T>
    {
        readonly List<Action<T>> listeners = new List<Action<T>>();
        public void AddListener(Action<T> a) { listeners.Add(a); }
        public void Invoke(T value) { foreach (var a in listeners.ToArray()) a(value); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = new Color(1, 1, 1);
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class ScrollRect : MonoBehaviour
    {
        public float verticalNormalizedPosition;
    }

    public class Scrollbar : MonoBehaviour
    {
        public float value;
    }

    public class Slider : MonoBehaviour
    {
        /// <summary>
        /// Setting value here calls no onValueChanged handler, whereas Unity's Slider does when the
        /// value changes; Toggle.isOn below is the same.
        /// </summary>
        public float value;
        public readonly UnityEvent<float> onValueChanged = new UnityEvent<float>();
    }

    public class Toggle : MonoBehaviour
    {
        public bool isOn;
        public readonly UnityEvent<bool> onValueChanged = new UnityEvent<bool>();
    }

    public class InputField : MonoBehaviour
    {
        public string text = "";
    }
}

namespace TMPro
{
    using UnityEngine;

    public enum TextAlignmentOptions { Left, Center, Right }

    public class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text = "";
        public float fontSize;
        public TextAlignmentOptions alignment;
        public void SetText(string sourceText) { text = sourceText; }
    }

    public class TextMeshProUGUI : TMP_Text { }
    public class TextMeshPro : TMP_Text { }
}
