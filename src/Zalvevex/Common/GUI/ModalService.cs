/*
 * Builds a modal window from a ModalWindowParams as a new GameObject tree: header and content
 * texts, an optional icon, one button per ButtonSetUp and an optional close button. Each button's
 * listener runs its action and may destroy the whole modal. Nothing is kept in the service, so
 * each call makes an independent modal.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Zalvevex.Common.GUI
{
    public class ModalService
    {
        public void ShowModal(ModalWindowParams modalParams)
        {
            var modal = new GameObject("Modal");
            // A null header or content shows as empty text.
            AddChild(modal, "Header").AddComponent<TextMeshProUGUI>().SetText(modalParams.header ?? "");
            AddChild(modal, "Content").AddComponent<TextMeshProUGUI>().SetText(modalParams.content ?? "");
            if (modalParams.icon != null)
            {
                AddChild(modal, "Icon").AddComponent<Image>().sprite = modalParams.icon;
            }

            foreach (var setUp in modalParams.buttons)
            {
                var button = AddButton(modal, "Button", setUp.text);
                // AddButton adds the Image before the Button, so this lookup finds it.
                button.GetComponent<Image>().sprite = setUp.background;
                // Turning off the Button component blocks clicks while the button stays visible.
                button.enabled = setUp.interactable;
                if (setUp.icon != null)
                {
                    AddChild(button.gameObject, "Icon").AddComponent<Image>().sprite = setUp.icon;
                }
                // Each iteration captures its own setUp, so every button runs its own action.
                button.onClick.AddListener(() =>
                {
                    if (setUp.onClick != null)
                    {
                        setUp.onClick();
                    }
                    // The button's action runs before the modal is destroyed.
                    if (setUp.closeOnClick)
                    {
                        Object.Destroy(modal);
                    }
                });
            }

            if (modalParams.closeEnable)
            {
                AddButton(modal, "CloseButton", "X").onClick.AddListener(() =>
                {
                    // Object.Destroy takes effect at the end of the frame, so onClose still runs
                    // with the modal present.
                    Object.Destroy(modal);
                    if (modalParams.onClose != null)
                    {
                        modalParams.onClose();
                    }
                });
            }
        }

        private static Button AddButton(GameObject parent, string name, string label)
        {
            var go = AddChild(parent, name);
            go.AddComponent<Image>();
            AddChild(go, "Label").AddComponent<TextMeshProUGUI>().SetText(label ?? "");
            return go.AddComponent<Button>();
        }

        private static GameObject AddChild(GameObject parent, string name)
        {
            var child = new GameObject(name);
            // Passing false keeps the child's local transform values instead of preserving its
            // world position.
            child.transform.SetParent(parent.transform, false);
            return child;
        }
    }
}
