/*
 * Forwards each Opened or Closed call to Invoke on the matching OnOpened or OnClosed event.
 */
using Zalvevex.Common;
using UnityEngine;

namespace Zalvevex {
    public class FlyTrapAnimationEvents : MonoBehaviour {
        public BetterEvent OnOpened = new BetterEvent(10);
        public BetterEvent OnClosed = new BetterEvent(10);
        
        public void Opened() {
            OnOpened.Invoke();
        }
        
        public void Closed() {
            OnClosed.Invoke();
        }
    }
}
