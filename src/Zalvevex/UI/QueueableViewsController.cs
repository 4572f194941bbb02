/*
 * Shows queued views one at a time. AddToQueue ignores a view already active or waiting and starts
 * it at once when nothing is active. A deactivation reported by the active view moves on to the
 * next live view.
 */
using System.Collections.Generic;

namespace Zalvevex.UI
{
    public class QueueableViewsController
    {
        private readonly Queue<QueueableView> _queue = new Queue<QueueableView>();
        private QueueableView _activeView;

        public void AddToQueue(QueueableView view)
        {
            if (view == _activeView || _queue.Contains(view))
            {
                return;
            }
            _queue.Enqueue(view);
            // Unity's null check also treats a destroyed active view as none, so the newly queued
            // view starts then.
            if (_activeView == null)
            {
                ShowNext();
            }
        }

        public void OnViewDeactivated(QueueableView view)
        {
            if (view != _activeView)
            {
                return;
            }
            _activeView = null;
            ShowNext();
        }

        private void ShowNext()
        {
            // Views destroyed while waiting are dropped.
            while (_queue.Count > 0)
            {
                var view = _queue.Dequeue();
                if (view)
                {
                    // This is set before ActivateView, so a view that deactivates inside
                    // OnViewActivated is still recognised as the active one.
                    _activeView = view;
                    view.ActivateView();
                    return;
                }
            }
        }
    }
}
