using System;
using UnityEngine;

namespace Zalvevex.Common.GUI
{
    /// <summary>
    /// One modal button. The font size and the secondary look are left to the modal's view.
    /// </summary>
    public class ButtonSetUp
    {
        public readonly string text;
        public readonly Action onClick;
        public readonly Sprite background;
        public readonly bool closeOnClick;
        public readonly bool interactable;
        public readonly Sprite icon;

        public ButtonSetUp(string text, Action onClick, Sprite background, bool closeOnClick, bool interactable,
            float fontSize, bool secondary = false, Sprite icon = null)
        {
            this.text = text;
            this.onClick = onClick;
            this.background = background;
            this.closeOnClick = closeOnClick;
            this.interactable = interactable;
            this.icon = icon;
        }
    }
}
