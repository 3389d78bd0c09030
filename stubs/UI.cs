// Stand-in for Unity's UI and events (UnityEngine.UI, UnityEngine.Events), its scene manager
// (UnityEngine.SceneManagement).
// An exception thrown by a listener is printed and does not reach the caller.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => listeners.Add(call);

        public void Invoke()
        {
            foreach (UnityAction listener in listeners.ToArray())
            {
                try
                {
                    listener();
                }
                catch (Exception e)
                {
                    PlayerLoop.Report(e);
                }
            }
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> listener in listeners.ToArray())
            {
                try
                {
                    listener(arg0);
                }
                catch (Exception e)
                {
                    PlayerLoop.Report(e);
                }
            }
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Image : Behaviour
    {
        public Sprite sprite;

        /// <summary>
        /// Does nothing in this stub, while Unity resizes the image's RectTransform to the sprite's
        /// pixel size.
        /// </summary>
        public void SetNativeSize()
        {
        }

        public override string ToString() => $"sprite={(sprite == null ? "-" : sprite.name)} enabled={enabled.ToString().ToLower()}";
    }

    public class Text : Behaviour
    {
        public string text = "";
        public Color color;

        public override string ToString() => $"text=\"{text}\" color={color}";
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        public bool interactable = true;

        public Image image => GetComponent<Image>();

        public override string ToString() => $"interactable={interactable.ToString().ToLower()}";
    }

    public class Slider : Behaviour
    {
        public class SliderEvent : UnityEvent<float>
        {
        }

        public SliderEvent onValueChanged = new SliderEvent();
        float current;

        // Setting a new value fires onValueChanged, as in Unity.
        public float value
        {
            get => current;
            // The value is not clamped in this stub, unlike Unity's Slider, which keeps value
            // within minValue to maxValue (0 to 1 by default).
            set
            {
                if (current == value) return;
                current = value;
                onValueChanged.Invoke(value);
            }
        }

        public override string ToString() => FormattableString.Invariant($"value={current}");
    }

    public class ScrollRect : Behaviour
    {
        public float verticalNormalizedPosition;

        public override string ToString() => FormattableString.Invariant($"verticalNormalizedPosition={verticalNormalizedPosition}");
    }
}

namespace UnityEngine.SceneManagement
{
    // The player builds the scene again at the end of the frame and starts its behaviours anew.
    public static class SceneManager
    {
        /// <summary>
        /// sceneBuildIndex is ignored and the one scene is always rebuilt, unlike Unity, which
        /// loads the scene at that build index.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => PlayerLoop.RequestScene();
    }
}
