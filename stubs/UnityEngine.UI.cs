// Stand-in for Unity's UI package (UnityEngine.UI), not Unity's code: the state of an image, a
// text and a slider, which the host shows.
using System;

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Text : MonoBehaviour
    {
        public string text;
        public Color color = new Color(0f, 0f, 0f, 1f);
        public int fontSize = 14;
    }

    public class Slider : MonoBehaviour
    {
        float current;

        // The method the scene wires to the slider; a new value calls it, as in Unity.
        public Action<float> onValueChanged;

        public float value
        {
            get { return current; }
            set
            {
                current = value;
                onValueChanged?.Invoke(value);
            }
        }
    }
}
