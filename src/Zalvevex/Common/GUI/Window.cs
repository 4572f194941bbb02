/*
 * MonoBehaviour that opens and closes by toggling its GameObject and raises Opened or Closed
 * afterwards.
 */
using UnityEngine;

namespace Zalvevex.Common.GUI
{
    public class Window : MonoBehaviour
    {
        public BetterEvent Opened = new BetterEvent(10);
        public BetterEvent Closed = new BetterEvent(10);

        public bool IsActive => gameObject.activeInHierarchy;

        public void Open()
        {
            // Activation happens first, so Opened handlers already see IsActive as true when the
            // object has no inactive parent.
            gameObject.SetActive(true);
            Opened.Invoke();
        }

        public void Close()
        {
            gameObject.SetActive(false);
            Closed.Invoke();
        }
    }
}
