// Stand-in for Unity's uGUI (UnityEngine.UI): the Graphic, Text, Image, Selectable and Button components.
using System;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public RectTransform rectTransform => (RectTransform)transform;
    }

    public class Text : Graphic
    {
        public string text { get; set; }
    }

    public class Image : Graphic { }

    public class Selectable : MonoBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        // What the scene wires to the button's onClick; the host's Click runs it.
        internal Action clicked;
    }
}
