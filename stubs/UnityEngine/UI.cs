// Stands in for the Unity engine's UI API: only the members that the project calls. Nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Image : Component
    {
        float fill = 1;
        public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0f, 1f); }
    }

    public class Text : Component
    {
        public string text = "";
    }
}
