/*
 * Core component holding an IExtraLifesChangeListener for NotifyExtraLifesChangeListenersSystem.
 */
using Entitas;

namespace Zalvevex.Effect.ExtraLifes {
    [Core]
    public class ExtraLifesChangeListenerComponent : IComponent {
        public IExtraLifesChangeListener listener;
    }
}
