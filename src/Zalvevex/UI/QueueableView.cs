/*
 * Base for views shown one at a time. The injected controller calls ActivateView, which runs the
 * subclass hook, and DeactivateView clears the flag and hands control back to the controller.
 */
using UnityEngine;
using Zenject;

namespace Zalvevex.UI
{
    public abstract class QueueableView : MonoBehaviour
    {
        [Inject] protected QueueableViewsController queueableViewsController;

        public bool isViewActive { get; private set; }

        public void ActivateView()
        {
            isViewActive = true;
            OnViewActivated();
        }

        public void DeactivateView()
        {
            isViewActive = false;
            queueableViewsController.OnViewDeactivated(this);
        }

        protected abstract void OnViewActivated();
    }
}
