using UnityEngine;
using Zenject;

namespace Zalvevex.UI
{
    /// <summary>
    /// A view shown only when QueueableViewsController gives it its turn. It must call
    /// DeactivateView when done so the next queued view can show.
    /// </summary>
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
