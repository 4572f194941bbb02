/*
 * Fluent builder for ShowModal: each setter assigns one field and returns the same instance, so
 * calls chain. Unset fields keep their defaults: null texts and icon, no close button, no buttons.
 */
using System;
using UnityEngine;

namespace Zalvevex.Common.GUI
{
    public class ModalWindowParams
    {
        public string header;
        public string content;
        public Sprite icon;
        public bool closeEnable;
        /// <summary>
        /// Starts empty so ShowModal can loop over buttons even when SetButtons is never called.
        /// </summary>
        public ButtonSetUp[] buttons = new ButtonSetUp[0];
        public Action onClose;

        public ModalWindowParams SetHeader(string value)
        {
            header = value;
            return this;
        }

        public ModalWindowParams SetContent(string value)
        {
            content = value;
            return this;
        }

        public ModalWindowParams SetIcon(Sprite value)
        {
            icon = value;
            return this;
        }

        public ModalWindowParams SetCloseEnable(bool value)
        {
            closeEnable = value;
            return this;
        }

        /// <summary>
        /// Calling it with no arguments yields an empty array; the array is stored as given, not
        /// copied.
        /// </summary>
        public ModalWindowParams SetButtons(params ButtonSetUp[] value)
        {
            buttons = value;
            return this;
        }

        public ModalWindowParams SetOnClose(Action value)
        {
            onClose = value;
            return this;
        }
    }
}
